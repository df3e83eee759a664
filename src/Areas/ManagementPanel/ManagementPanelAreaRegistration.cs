/*
 * Registers the ManagementPanel area so that URLs starting with ManagementPanel/ reach its
 * controllers. The action defaults to Index and id may be left out, but a controller segment must
 * be present because it has no default.
 */
using System.Web.Mvc;

namespace FiveSessionWebMvcApp.Areas.ManagementPanel
{
    public class ManagementPanelAreaRegistration : AreaRegistration 
    {
        public override string AreaName 
        {
            get 
            {
                return "ManagementPanel";
            }
        }

        public override void RegisterArea(AreaRegistrationContext context) 
        {
            context.MapRoute(
                "ManagementPanel_default",
                "ManagementPanel/{controller}/{action}/{id}",
                new { action = "Index", id = UrlParameter.Optional }
            );
        }
    }
}
