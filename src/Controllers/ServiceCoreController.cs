/*
 * Exposes a POST endpoint that finds record ids for a location query and stamps each found
 * record's LastAudit field with the current time. All work goes through the static
 * SessionResources.CensusSession, which is created on first use and reused afterwards. Each
 * request opens the project, initializes the finder with the session app, searches, then updates.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using Entities.Common;
using Entities.Request;
using Entities.Response;

using MqCenCore;
using ServiceCensusCore;

namespace ServiceCensusCore.Controllers
{
    public class ServiceCoreController : ApiController
    {

        VNIssueFinder _recordFinder;
        /// <summary>
        /// Built per request from the shared session, after the session exists.
        /// </summary>
        MqIssueManager _recordManager;
        

        public ServiceCoreController()
        {
            this._recordFinder = new VNIssueFinder();
        }

        [Route("Resources/FindRecordsByLocation")]
        [HttpPost]
        public OperationResult<FindIdResponse> FindRecordsByLocation(FindIdRequest request)
        {
            OperationResult<FindIdResponse> result = new OperationResult<FindIdResponse>();

            Dictionary<string, string> fieldUpdates = new Dictionary<string, string>();
            try
            {
                if (request.Validate().IsOk)
                {
                    // GetSession either returns true or throws, so valid requests always enter
                    // this branch.
                    if (GetSession(request.UserName))
                    {
                        SessionResources.CensusSession.OpenProjectWithAPISession(request.ProjectName);
                        this._recordFinder.Initialize(SessionResources.CensusSession.CenSessionApp);
                        result = this._recordFinder.FindRecordByLocation(request);
                        this._recordManager = new MqIssueManager(SessionResources.CensusSession);
                        // One dictionary is passed for every id, so all found records get the same
                        // timestamp.
                        fieldUpdates.Add("LastAudit", DateTime.Now.ToString());

                        foreach (var item in result.Data.IdCollection)
                        {
                            this._recordManager.UpdateRecord(item.ToString(), fieldUpdates);
                        }
                    }
                }
                else
                {
                    result.Result = false;
                    result.ErrorCodes = HelpersTools.GetErrorCode(ErrorId.ErrorValidation, request.Validate().Messages);
                }
            }
            catch (Exception er)
            {

                // Session, search and update failures are all reported under the validation error
                // id with the exception message.
                result.Result = false;
                result.ErrorCodes = HelpersTools.GetErrorCode(ErrorId.ErrorValidation, er.Message);
            }
            return result;
        }

        private bool GetSession(string userName)
        {
            bool result = false;
            try
            {
                // The session is created only for the first caller's user name; later user names
                // are ignored while it exists.
                if (SessionResources.CensusSession == null)
                {
                    SessionResources.CensusSession = new MqCensusSessionCore(userName);
                }
                result = true;
            }
            catch (Exception)
            {
                throw;
            }
            return result;
        }
    }
}
