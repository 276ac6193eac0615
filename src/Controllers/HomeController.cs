/*
 * Sends every request for the default page on to the classic logon page.
 */
using System.Web.Mvc;
using System.Web;


namespace ServiceCensusCore.Controllers
{
    public class HomeController : Controller
    {
        public RedirectResult Index()
        {
           
            return Redirect("/connect/logon.asp");
        }
    }
}
