/*
 * Serves the public site pages from one BlogContext that lives as long as the controller and is
 * disposed with it. Each action queries that context and keeps most lists to rows whose IsActive
 * is true. It then puts the results into a view model or a plain list and returns a view, a
 * partial view or JSON. Blog and BlogList make the same choice between a category filter and a tag
 * filter. BlogComments and the POST Contact write a row with SaveChanges before they return.
 */
using FiveSessionWebMvcApp.Models;
using FiveSessionWebMvcApp.Models.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace FiveSessionWebMvcApp.Controllers
{
    public class HomeController : Controller
    {
        /// <summary>
        /// MVC creates a controller for each request, so this context serves one request and is
        /// released in Dispose below.
        /// </summary>
        private BlogContext db = new BlogContext();
        public ActionResult Index()
        {
            ViewData["Header"] = "Anasayfaya Hoşgeldiniz.(ViewData)";

            IndexViewModel indexViewModel = new IndexViewModel();
            // IsActive is a nullable bool, so == true leaves out rows that are false and rows that
            // are null.
            indexViewModel.Sliders = db.Sliders.Where(s=>s.IsActive == true).ToList();
            indexViewModel.Features = db.Features.Where(f => f.IsActive == true).ToList();

            return View(indexViewModel);
        }
        public ActionResult About()
        {
            return View();
        }
        public ActionResult Service()
        {
            return View();
        }
		public ActionResult Portfolio()
		{
            PortfolioViewModel portfolioViewModel = new PortfolioViewModel();
            portfolioViewModel.PortfolioCategories = db.PortfolioCategories.Where(p=>p.IsActive==true).ToList();
            // Visibility here depends on the portfolio's detail row. A portfolio is listed
            // whenever that row is active, whether or not its category is active.
            portfolioViewModel.Portfolios = db.Portfolios.Where(p=>p.PortfolioDetails.IsActive==true).ToList();
			return View(portfolioViewModel);
		}
        public ActionResult PortfolioDetails(int id)
        {
            // Find returns null when no row has this key, and that null goes to the view as the
            // model.
            Portfolios portfolio = db.Portfolios.Find(id);
            return View(portfolio);
        }
        public ActionResult Team()
        {
            return View();
        }
        public ActionResult Blog(int? categoryId, int? tagId)
        {
            BlogViewModel blogViewModel= new BlogViewModel();
            // categoryId takes priority over tagId. For example, categoryId=3 with tagId=5 returns
            // the active blogs in category 3 and ignores the tag.
            if (categoryId.HasValue)
            {
                blogViewModel.Blogs = db.Blogs.Where(b => b.BlogDetails.IsActive == true && b.CategoryId == categoryId).ToList();
            }
            else if (tagId.HasValue)
            {
                // A blog matches when its detail row is linked to the tag through the
                // BlogDetails.Tags join.
                blogViewModel.Blogs = db.Blogs.Where(b => b.BlogDetails.IsActive == true && b.BlogDetails.Tags.Any(t => t.TagId == tagId)).ToList();
            }
            else
            {
                blogViewModel.Blogs = db.Blogs.Where(b => b.BlogDetails.IsActive == true).ToList();
            }
            blogViewModel.Categories = db.Categories.Where(c => c.IsActive == true).ToList();
            blogViewModel.Tags = db.Tags.Where(t => t.IsActive == true).ToList();

            return View(blogViewModel);
        }
        /// <summary>
        /// Uses the same filter choice as Blog but renders only the _BlogList partial, without the
        /// category and tag lists.
        /// </summary>
        public PartialViewResult BlogList(int? categoryId, int? tagId)
        {
            List<Blogs> blogs = new List<Blogs>();
            if (categoryId.HasValue)
            {
               blogs = db.Blogs.Where(b => b.BlogDetails.IsActive == true && b.CategoryId==categoryId).ToList();
            }
            else if (tagId.HasValue)
            {
                blogs = db.Blogs.Where(b => b.BlogDetails.IsActive == true && b.BlogDetails.Tags.Any(t=>t.TagId==tagId)).ToList();
            }
            else
            {
                blogs = db.Blogs.Where(b => b.BlogDetails.IsActive == true).ToList();

            }
            return PartialView("_BlogList", blogs);
        }
        public ActionResult CommentCounts(int blogId)
        {
            // Loads every comment for the blog, active or not, and then counts them. The bare
            // number is returned as JSON, and GET requests are allowed.
            int count = db.Comments.Where(c=>c.BlogId==blogId).ToList().Count;
            return Json(count, JsonRequestBehavior.AllowGet);
        }
        public ActionResult BlogDetails(int id)
        {
            BlogViewModel blogViewModel = new BlogViewModel();
            // Find returns null for an unknown id. The sidebar lists below are filled either way.
            blogViewModel.Blog = db.Blogs.Find(id);
            blogViewModel.Blogs = db.Blogs.Where(b=>b.BlogDetails.IsActive==true).ToList();
            blogViewModel.Categories = db.Categories.Where(c => c.IsActive == true).ToList();
            blogViewModel.Tags = db.Tags.Where(t => t.IsActive == true).ToList();

            return View(blogViewModel);
        }
        [HttpPost]
        public PartialViewResult BlogComments(int blogId, string name, string message, int? commentId)
        {
            Comments comment = new Comments();
            comment.BlogId=blogId;
            // The posted commentId is stored in IsReply as it is, including null.
            comment.IsReply = commentId;
            comment.NameSurname=name;
            comment.Comment =message;
            comment.IsActive = true;
            comment.RegisterDate = DateTime.Now;
            db.Comments.Add(comment);
            // Saving before the query below puts the new comment into the returned list, because
            // it is marked active.
            db.SaveChanges();

            List<Comments> comments = db.Comments.Where(c => c.IsActive == true && c.BlogId==blogId).ToList();

            return PartialView("_BlogComments", comments);
        }
        [HttpGet]
        public ActionResult Contact()
        {
            return View();
        }
        [HttpPost]
        public ActionResult Contact(string nameSurname, string email, string subject, string message)
        {
           // The message is stored as unread with the server's local time. The same Contact view
           // is then rendered with the confirmation text in ViewData, with no redirect.
           db.ContactMessages.Add(new ContactMessages { NameSurname = nameSurname, Email = email, Subject = subject, Message = message, RegisterDate = DateTime.Now, IsRead = false });
           db.SaveChanges();
           ViewData["Message"] = "Mesajınız alındı, teşekkür ederiz.";
           return View();
        }

        /// <summary>
        /// Disposes the context only on an explicit dispose; base.Dispose runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                db.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
