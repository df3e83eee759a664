using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Net.Http;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FiveSessionWebMvcApp.Tests
{
    /// <summary>
    /// The site that test.sh serves (SITE_URL) and its database (SITE_DB), which the tests fill themselves.
    /// </summary>
    public static class Site
    {
        public static HttpClient NewClient()
        {
            return new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }) { BaseAddress = new Uri(Environment.GetEnvironmentVariable("SITE_URL")) };
        }

        public static string Get(string path)
        {
            HttpResponseMessage response = NewClient().GetAsync(path).Result;
            Assert.Equal(200, (int)response.StatusCode);
            return response.Content.ReadAsStringAsync().Result;
        }

        public static HttpResponseMessage Post(HttpClient client, string path, params string[] fields)
        {
            List<KeyValuePair<string, string>> form = new List<KeyValuePair<string, string>>();
            for (int i = 0; i < fields.Length; i += 2)
            {
                form.Add(new KeyValuePair<string, string>(fields[i], fields[i + 1]));
            }
            return client.PostAsync(path, new FormUrlEncodedContent(form)).Result;
        }

        /// <summary>
        /// Runs SQL with the values as @p0, @p1, ... and returns the first column of the first row.
        /// </summary>
        public static object Sql(string text, params object[] values)
        {
            using (DbConnection connection = DbProviderFactories.GetFactory("Mono.Data.Sqlite").CreateConnection())
            {
                connection.ConnectionString = "Data Source=" + Environment.GetEnvironmentVariable("SITE_DB");
                connection.Open();
                DbCommand command = connection.CreateCommand();
                command.CommandText = text;
                for (int i = 0; i < values.Length; i++)
                {
                    DbParameter parameter = command.CreateParameter();
                    parameter.ParameterName = "@p" + i;
                    parameter.Value = values[i];
                    command.Parameters.Add(parameter);
                }
                return command.ExecuteScalar();
            }
        }
    }

    public class HomePageTests
    {
        [Fact]
        public void ShowsHeaderAndOnlyActiveSlidersAndFeatures()
        {
            Site.Sql("INSERT INTO Sliders (Title, Description, IsActive) VALUES ('Shown slider', 'Slider text', 1), ('Hidden slider', 'x', 0)");
            Site.Sql("INSERT INTO Features (ImageURL, Title, Description, IsActive) VALUES ('/feature.png', 'Shown feature', 'Feature text', 1), ('/x.png', 'Hidden feature', 'x', NULL)");
            string page = Site.Get("/");
            Assert.Contains("Anasayfaya Ho", page);
            Assert.Contains("Shown slider", page);
            Assert.Contains("Slider text", page);
            Assert.Contains("/feature.png", page);
            Assert.Contains("Shown feature", page);
            Assert.DoesNotContain("Hidden slider", page);
            Assert.DoesNotContain("Hidden feature", page);
        }
    }
}
