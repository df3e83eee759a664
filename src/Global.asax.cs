/*
 * At start-up, registers all area routes before the default routes, so area URLs are matched ahead
 * of the general pattern.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace FiveSessionWebMvcApp
{
    public class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas();
            RouteConfig.RegisterRoutes(RouteTable.Routes);
        }
    }
}
