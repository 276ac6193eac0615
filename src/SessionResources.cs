/*
 * Keeps the census session object in per-request storage, so it lasts one HTTP request.
 */
using System.Web;
using MqCenCore;


namespace ServiceCensusCore
{
    public static class SessionResources
    {
        public static MqCensusSessionCore CensusSession
        {
            // Returns null when nothing was stored this request.
            get => (MqCensusSessionCore)HttpContext.Current.Items["CensusSession"];
            set => HttpContext.Current.Items["CensusSession"] = value;
        }
    }
}
