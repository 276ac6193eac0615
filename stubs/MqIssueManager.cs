// Stand-in for the census core library's record manager: updates a record of the session's open project.
using System.Collections.Generic;

namespace MqCenCore
{
    public class MqIssueManager
    {
        private readonly MqCensusSessionCore _session;

        public MqIssueManager(MqCensusSessionCore session)
        {
            this._session = session;
        }

        public void UpdateRecord(string id, Dictionary<string, string> fieldUpdates)
        {
            MqCensusProject project = this._session.CenSessionApp;
            Dictionary<string, object> record = project.Records.Find(r => r["Id"].ToString() == id);
            foreach (var field in fieldUpdates)
            {
                record[field.Key] = field.Value;
            }
            project.Save();
        }
    }
}
