/*
 * End-to-end tests that call a running copy of the site over HTTP and seed or check its SQLite
 * database directly. Site builds clients that do not follow redirects, so tests can read Location
 * headers, and its Sql helper opens a new connection for each statement. Each test inserts rows
 * with names of its own and then looks for those names in the returned HTML. Parallel test runs
 * are switched off for the assembly so only one test uses the shared database at a time.
 */
using System;
using System.Data.Common;
using System.Net.Http;
using System.Text;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FiveSessionWebMvcApp.Tests
{
    // The site that test.sh serves (SITE_URL) and its database (SITE_DB), which the tests fill themselves.
    public static class Site
    {
        /// <summary>
        /// Each call gives a new client with its own cookies, so a session survives only while the
        /// same client is reused.
        /// </summary>
        public static HttpClient NewClient()
        {
            // With redirects off, a 302 comes back as is and its Location header can be checked.
            return new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }) { BaseAddress = new Uri(Environment.GetEnvironmentVariable("SITE_URL")) };
        }

        public static string Get(string path)
        {
            // Uses a fresh client, so the request is never signed in; .Result blocks until the
            // response arrives.
            HttpResponseMessage response = NewClient().GetAsync(path).Result;
            // A redirect or server error fails the test here, which is the only check some pages
            // get.
            Assert.Equal(200, (int)response.StatusCode);
            return response.Content.ReadAsStringAsync().Result;
        }

        public static HttpResponseMessage Post(HttpClient client, string path, string form)
        {
            // The form must already be URL-encoded, e.g. "First+writer" for a space; the status is
            // not checked, so callers inspect the body or headers themselves.
            return client.PostAsync(path, new StringContent(form, Encoding.UTF8, "application/x-www-form-urlencoded")).Result;
        }

        // Runs SQL with the values as @p0, @p1, ... and returns the first column of the first row.
        public static object Sql(string text, params object[] values)
        {
            // No transaction is opened, so each statement is committed as soon as it runs and the
            // site sees it at once.
            using (DbConnection connection = DbProviderFactories.GetFactory("Mono.Data.Sqlite").CreateConnection())
            {
                connection.ConnectionString = "Data Source=" + Environment.GetEnvironmentVariable("SITE_DB");
                connection.Open();
                DbCommand command = connection.CreateCommand();
                command.CommandText = text;
                // Values are named by position: in Sql("... @p0, @p1", id, title), id binds to @p0
                // and title to @p1.
                for (int i = 0; i < values.Length; i++)
                {
                    DbParameter parameter = command.CreateParameter();
                    parameter.ParameterName = "@p" + i;
                    parameter.Value = values[i];
                    command.Parameters.Add(parameter);
                }
                // The Insert helpers rely on this returning the rowid from the SELECT that follows
                // their INSERT; plain INSERTs return nothing useful and callers ignore it.
                return command.ExecuteScalar();
            }
        }
    }

    public class HomePageTests
    {
        [Fact]
        public void ShowsHeaderAndOnlyActiveSlidersAndFeatures()
        {
            // Each table gets one active and one inactive row.
            Site.Sql("INSERT INTO Sliders (Title, Description, IsActive) VALUES ('Shown slider', 'Slider text', 1), ('Hidden slider', 'x', 0)");
            // The hidden feature has IsActive NULL rather than 0, so the page must also leave out
            // rows with no flag.
            Site.Sql("INSERT INTO Features (ImageURL, Title, Description, IsActive) VALUES ('/feature.png', 'Shown feature', 'Feature text', 1), ('/x.png', 'Hidden feature', 'x', NULL)");
            string page = Site.Get("/");
            // Only a fixed prefix of the header text is matched.
            Assert.Contains("Anasayfaya Ho", page);
            Assert.Contains("Shown slider", page);
            Assert.Contains("Slider text", page);
            Assert.Contains("/feature.png", page);
            Assert.Contains("Shown feature", page);
            Assert.DoesNotContain("Hidden slider", page);
            Assert.DoesNotContain("Hidden feature", page);
        }
    }

    public class PublicPagesTests
    {
        /// <summary>
        /// The table name is concatenated into the SQL, so only fixed names are passed; SQLite
        /// returns the rowid as a 64-bit integer, hence the cast to long.
        /// </summary>
        private static long Insert(string table, string name)
        {
            return (long)Site.Sql("INSERT INTO " + table + " (Name, IsActive) VALUES (@p0, 1); SELECT last_insert_rowid()", name);
        }

        /// <summary>
        /// Visibility is set on the BlogDetails row, not the blog row; the description "Text of "
        /// plus the title lets detail tests find it.
        /// </summary>
        private static long AddBlog(string title, long categoryId, bool active)
        {
            long id = (long)Site.Sql("INSERT INTO Blogs (CategoryId, Title, Author, UserId) VALUES (@p0, @p1, 'Author', 1); SELECT last_insert_rowid()", categoryId, title);
            Site.Sql("INSERT INTO BlogDetails (BlogId, Description, IsActive) VALUES (@p0, @p1, @p2)", id, "Text of " + title, active);
            return id;
        }

        /// <summary>
        /// As AddBlog: the active flag goes on PortfolioDetails and the subtitle is "Subtitle of "
        /// plus the name.
        /// </summary>
        private static long AddPortfolio(string name, long categoryId, bool active)
        {
            long id = (long)Site.Sql("INSERT INTO Portfolios (PortfolioCategoryId, Name, ImageURL) VALUES (@p0, @p1, '/portfolio.png'); SELECT last_insert_rowid()", categoryId, name);
            Site.Sql("INSERT INTO PortfolioDetails (PortfolioId, SubTitle, Client, IsActive) VALUES (@p0, @p1, 'Client name', @p2)", id, "Subtitle of " + name, active);
            return id;
        }

        [Fact]
        public void PortfolioAndBlogListOnlyWhatIsActive()
        {
            long portfolioCategory = Insert("PortfolioCategories", "Portfolio group");
            Site.Sql("INSERT INTO PortfolioCategories (Name, IsActive) VALUES ('Hidden portfolio group', 0)");
            AddPortfolio("Listed portfolio", portfolioCategory, true);
            AddPortfolio("Hidden portfolio", portfolioCategory, false);
            string portfolios = Site.Get("/Home/Portfolio");
            Assert.Contains("Portfolio group", portfolios);
            Assert.Contains("Listed portfolio", portfolios);
            // "Hidden portfolio" is also a prefix of "Hidden portfolio group", so this one check
            // covers both the inactive portfolio and the inactive category.
            Assert.DoesNotContain("Hidden portfolio", portfolios);

            long category = Insert("Categories", "Blog group");
            Site.Sql("INSERT INTO Categories (Name, IsActive) VALUES ('Hidden blog group', 0)");
            AddBlog("Listed blog", category, true);
            AddBlog("Hidden blog", category, false);
            string blogs = Site.Get("/Home/Blog");
            Assert.Contains("Blog group", blogs);
            Assert.Contains("Listed blog", blogs);
            // Likewise "Hidden blog" covers "Hidden blog group".
            Assert.DoesNotContain("Hidden blog", blogs);
        }

        [Fact]
        public void CategoryAndTagFiltersReturnOnlyTheirBlogs()
        {
            long category = Insert("Categories", "Filtered category");
            long tag = Insert("Tags", "Filtered tag");
            // The tagged blog goes in a different category and the category blog gets a different
            // tag, so each blog matches exactly one of the two filters.
            long tagged = AddBlog("Tagged blog", Insert("Categories", "Other category"), true);
            Site.Sql("INSERT INTO BlogTags (BlogId, TagId) VALUES (@p0, @p1)", tagged, tag);
            Site.Sql("INSERT INTO BlogTags (BlogId, TagId) VALUES (@p0, @p1)", AddBlog("Category blog", category, true), Insert("Tags", "Other tag"));

            string byCategory = Site.Get("/Home/BlogList?categoryId=" + category);
            Assert.Contains("Category blog", byCategory);
            Assert.DoesNotContain("Tagged blog", byCategory);
            string byTag = Site.Get("/Home/BlogList?tagId=" + tag);
            Assert.Contains("Tagged blog", byTag);
            Assert.DoesNotContain("Category blog", byTag);
        }

        [Fact]
        public void PostedCommentAndReplyComeBackAndRaiseTheCount()
        {
            string blog = AddBlog("Commented blog", Insert("Categories", "Comment category"), true).ToString();
            Site.Post(Site.NewClient(), "/Home/BlogComments", "name=First+writer&message=First+comment&blogId=" + blog);
            // The blog was just created, so it has exactly one comment here and the scalar is its
            // id.
            string comment = Site.Sql("SELECT CommentId FROM Comments WHERE BlogId = @p0", blog).ToString();
            HttpResponseMessage response = Site.Post(Site.NewClient(), "/Home/BlogComments", "name=Second+writer&message=A+reply&blogId=" + blog + "&commentId=" + comment);
            // (?s) lets . cross line breaks; the reply must appear in a blockquote somewhere after
            // the first comment.
            Assert.Matches("(?s)First comment.*<blockquote><b>Second writer</b>: A reply", response.Content.ReadAsStringAsync().Result);
            // The comment and its reply are both counted, so the body is just "2".
            Assert.Equal("2", Site.Get("/Home/CommentCounts?blogId=" + blog));
        }

        [Fact]
        public void ContactFormStoresTheMessage()
        {
            HttpResponseMessage response = Site.Post(Site.NewClient(), "/Home/Contact", "nameSurname=Contact+writer&email=writer@example.com&subject=Offer&message=Contact+text");
            Assert.Contains("Mesajınız alındı", response.Content.ReadAsStringAsync().Result);
            // COUNT comes back as a long, so the expected value is 1L; a boxed int 1 would not
            // equal it.
            Assert.Equal(1L, Site.Sql("SELECT COUNT(*) FROM ContactMessages WHERE NameSurname = 'Contact writer' AND Email = 'writer@example.com' AND Subject = 'Offer' AND Message = 'Contact text' AND IsRead = 0 AND RegisterDate IS NOT NULL"));
        }

        [Fact]
        public void PlainAndDetailsPagesRender()
        {
            foreach (string path in new[] { "/Home/About", "/Home/Service", "/Home/Team", "/Home/Contact" })
            {
                Site.Get(path);
            }
            // A detail image is attached so the details page must show both the subtitle and the
            // image.
            long portfolio = AddPortfolio("Detailed portfolio", Insert("PortfolioCategories", "Detailed portfolio category"), true);
            Site.Sql("INSERT INTO PortfolioDetailImages (PortfolioId, ImageURL, IsActive) VALUES (@p0, '/detail.png', 1)", portfolio);
            string portfolioPage = Site.Get("/Home/PortfolioDetails/" + portfolio);
            Assert.Contains("Subtitle of Detailed portfolio", portfolioPage);
            Assert.Contains("/detail.png", portfolioPage);

            long blog = AddBlog("Detailed blog", Insert("Categories", "Detailed blog category"), true);
            Site.Sql("INSERT INTO BlogTags (BlogId, TagId) VALUES (@p0, @p1)", blog, Insert("Tags", "Detailed tag"));
            string blogPage = Site.Get("/Home/BlogDetails/" + blog);
            Assert.Contains("Text of Detailed blog", blogPage);
            // The tag name must follow the label text directly.
            Assert.Contains("Etiketler: Detailed tag", blogPage);
        }
    }

    public class ManagementPanelTests
    {
        [Fact]
        public void ContactMessagesNeedSignIn()
        {
            HttpResponseMessage response = Site.NewClient().GetAsync("/ManagementPanel/ContactMessages").Result;
            // A client that has not signed in is redirected to exactly this login path.
            Assert.Equal("/ManagementPanel/Accounts/Login", response.Headers.Location.OriginalString);
        }

        [Fact]
        public void WrongPasswordAndEmptyFieldsStayOnTheForm()
        {
            Site.Sql("INSERT INTO Users (RoleId, Email, Password) VALUES (1, 'wrong@example.com', 'right')");
            // A wrong password and blank fields both have to show the form again with the error.
            foreach (string form in new[] { "email=wrong@example.com&password=wrong", "email=&password=" })
            {
                HttpResponseMessage response = Site.Post(Site.NewClient(), "/ManagementPanel/Accounts/Login", form);
                // A substring of the error message the login action puts in ViewData.
                Assert.Contains("hatalı", response.Content.ReadAsStringAsync().Result);
            }
        }

        [Fact]
        public void RightPairListsTheMessagesNewestFirst()
        {
            Site.Sql("INSERT INTO Users (RoleId, Email, Password) VALUES (1, 'admin@example.com', 'secret')");
            // The two messages are a day apart, so their order on the page shows the sort
            // direction.
            Site.Sql("INSERT INTO ContactMessages (Message, RegisterDate) VALUES ('Older message', @p0), ('Newer message', @p1)", DateTime.Now.AddDays(-1), DateTime.Now);
            HttpClient client = Site.NewClient();
            // The same client is used for the list request, so the session cookie set at login
            // goes with it.
            HttpResponseMessage response = Site.Post(client, "/ManagementPanel/Accounts/Login", "email=admin@example.com&password=secret");
            Assert.Equal("/ManagementPanel/ContactMessages", response.Headers.Location.OriginalString);
            string list = client.GetAsync("/ManagementPanel/ContactMessages").Result.Content.ReadAsStringAsync().Result;
            // The newer message must appear before the older one.
            Assert.Matches("(?s)Newer message.*Older message", list);
        }
    }
}
