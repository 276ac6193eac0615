/*
 * Finds the ids of records in a census project whose Location equals the request's. Initialize
 * must set the project before FindRecordByLocation reads its Records.
 */
using System;
using System.Linq;
using Entities.Common;
using Entities.Request;
using Entities.Response;
using MqCenCore;

namespace ServiceCensusCore
{
    public class VNIssueFinder
    {
        private MqCensusProject _project;

        public void Initialize(MqCensusProject project)
        {
            this._project = project;
        }

        public OperationResult<FindIdResponse> FindRecordByLocation(FindIdRequest request)
        {
            // The match is exact and case-sensitive, and each matching Id is converted to int; a
            // record lacking a Location or Id key makes the dictionary indexer throw.
            var ids = this._project.Records.Where(r => Equals(r["Location"], request.Location)).Select(r => Convert.ToInt32(r["Id"]));
            // Result is true even when nothing matches, and then IdCollection is an empty list.
            return new OperationResult<FindIdResponse> { Result = true, Data = new FindIdResponse { IdCollection = ids.ToList() } };
        }
    }
}
