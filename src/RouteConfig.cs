/*
 * Builds the site's default route table. Requests for .axd handlers are ignored, and other URLs
 * map to controller/action/id, with Home, Index and an optional id as defaults.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace FiveSessionWebMvcApp
{
    public class RouteConfig
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            // For example, / goes to Home.Index, and /Home/PortfolioDetails/7 calls
            // PortfolioDetails with id 7.
            routes.MapRoute(
                name: "Default",
                url: "{controller}/{action}/{id}",
                defaults: new { controller = "Home", action = "Index", id = UrlParameter.Optional }
            );
        }
    }
}
