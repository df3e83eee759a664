/*
 * Signs a user into the management panel: the POST looks up a user whose stored email and password
 * both equal the submitted values. On a match it puts the user id in the session and redirects to
 * the contact message list, otherwise it shows the form again.
 */
using FiveSessionWebMvcApp.Models;
using System.Linq;
using System.Web.Mvc;

namespace FiveSessionWebMvcApp.Areas.ManagementPanel.Controllers
{
    public class AccountsController : Controller
    {
        [HttpGet]
        public ActionResult Login()
        {
            return View();
        }
        [HttpPost]
        public ActionResult Login(string email, string password)
        {
            using (BlogContext db = new BlogContext())
            {
                Users user = db.Users.FirstOrDefault(u => u.Email == email && u.Password == password);
                // No matching row, so the form is shown again with the error message.
                if (user == null)
                {
                    ViewData["Error"] = "E-posta veya şifre hatalı.";
                    return View();
                }
                // The Auth filter lets in any request whose session holds a value under this key.
                Session["FiveSession"] = user.UserId;
            }
            return RedirectToAction("Index", "ContactMessages");
        }
    }
}
