// Stand-in for the census core library's session: sign-in is not rebuilt, so no password is checked.
namespace MqCenCore
{
    public class MqCensusSessionCore
    {
        public MqCensusSessionCore(string userName)
        {
        }

        public MqCensusProject CenSessionApp { get; private set; }

        public void OpenProjectWithAPISession(string projectName)
        {
            this.CenSessionApp = new MqCensusProject(projectName);
        }
    }
}
