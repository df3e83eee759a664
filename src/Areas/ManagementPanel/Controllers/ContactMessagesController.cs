/*
 * Shows signed-in users every stored contact message, newest RegisterDate first.
 */
using FiveSessionWebMvcApp.Areas.ManagementPanel.Helpers;
using FiveSessionWebMvcApp.Models;
using System.Linq;
using System.Web.Mvc;

namespace FiveSessionWebMvcApp.Areas.ManagementPanel.Controllers
{
    [Auth]
    public class ContactMessagesController : Controller
    {
        public ActionResult Index()
        {
            using (BlogContext db = new BlogContext())
            {
                // ToList runs the query before the context is disposed, so the view gets rows
                // already loaded.
                return View(db.ContactMessages.OrderByDescending(c => c.RegisterDate).ToList());
            }
        }
    }
}
