/*
 * An MVC authorization filter that lets a request through only when the session holds a value
 * under the "FiveSession" key. Otherwise it sets the result to a redirect to the Accounts
 * controller's Login action, so the action does not run.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace FiveSessionWebMvcApp.Areas.ManagementPanel.Helpers
{
    public class Auth : FilterAttribute, IAuthorizationFilter
    {
        public void OnAuthorization(AuthorizationContext filterContext)
        {
            var session = HttpContext.Current.Session["FiveSession"];
            if (session == null)
            {
                filterContext.Result = new RedirectToRouteResult(new RouteValueDictionary
                {
                    {"Action","Login" },
                    { "Controller", "Accounts" },
                });
            }
        }
    }
}
