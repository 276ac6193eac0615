/*
 * Configures Web API at startup with attribute routes, a controller/action route, and JSON-only
 * output by dropping the XML formatter.
 */
using System.Web.Http;
using ServiceCensusCore;
namespace ServiceCensusCore
{
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            // Web API configuration and services
            // Web API routes
            config.MapHttpAttributeRoutes();

            // For example, api/Orders/Get matches controller Orders and action Get, with no id.
            config.Routes.MapHttpRoute(
                name: "ControllersApi",
                routeTemplate: "api/{controller}/{action}/{id}",
                defaults: new { id = RouteParameter.Optional }
            );
            //javascript json

            config.Formatters.Remove(config.Formatters.XmlFormatter);

            
        }
    }
}
