using System.Web;
using MqCenCore;


namespace ServiceCensusCore
{
    public static class SessionResources
    {
        public static MqCensusSessionCore CensusSession { get; set; }
    }
}
