using System;
using System.Web.Http;
using System.Web.Routing;

namespace ServiceCensusCore
{
    public class Global : System.Web.HttpApplication
    {

        void Application_Start(object sender, EventArgs e)
        {
            // Código que se ejecuta al iniciar la aplicación

            System.Web.Mvc.AreaRegistration.RegisterAllAreas();

            // Web API routes are registered before the MVC routes, so their routes are matched
            // first.
            System.Web.Http.GlobalConfiguration.Configure(WebApiConfig.Register);// para servicios web
            RouteConfig.RegisterRoutes(RouteTable.Routes);

        }
    }
}
