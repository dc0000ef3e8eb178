/*
 * Drives the running site through the shared Site fixture, which xUnit builds once for this class
 * and passes to the constructor. One test checks that pages answer 200 and that the Reset page
 * carries its form and a loadable script. The other posts password resets and checks Users.xml on
 * disk, then restores its bytes.
 */
using System.Net;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace UserManager.Tests
{
    public class SiteTests : IClassFixture<Site>
    {
        readonly Site site;

        public SiteTests(Site site)
        {
            this.site = site;
        }

        [Fact]
        public async Task Pages_answer_with_their_own_views()
        {
            foreach (var path in new[] { "/", "/UserManager/Index", "/UserManager/Add", "/UserManager/UserIndex", "/UserManager/ResetPassword" })
            {
                var page = await site.Http.GetAsync(path);
                Assert.Equal(HttpStatusCode.OK, page.StatusCode);
                // These views are expected to render nothing, so any markup added to them fails
                // this assertion.
                Assert.Equal("", await page.Content.ReadAsStringAsync());
            }

            var reset = await site.Http.GetAsync("/UserManager/Reset?account=admin");
            Assert.Equal(HttpStatusCode.OK, reset.StatusCode);
            Assert.Equal("utf-8", reset.Content.Headers.ContentType.CharSet);
            var html = await reset.Content.ReadAsStringAsync();
            Assert.Contains("<form class=\"layui-form layui-form-pane\" action=\"\" id=\"formReset\">", html);
            Assert.Contains(">确认密码</button>", html);
            // Takes the src of the first script tag and requests it against the base address, so a
            // broken script path fails the test.
            var script = Regex.Match(html, "<script src=\"([^\"]+)\"").Groups[1].Value;
            Assert.Equal(HttpStatusCode.OK, (await site.Http.GetAsync(script)).StatusCode);
        }

        [Fact]
        public async Task Reset_password_stores_the_new_password_of_a_stored_account_only()
        {
            var path = Path.Combine(Site.Root, "src", "App_Data", "Users.xml");
            // The original bytes are written back in finally even when an assertion throws,
            // keeping the store unchanged for other tests.
            var original = File.ReadAllBytes(path);
            try
            {
                Assert.Equal("{\"Code\":\"200\"}", await Reset("admin", "abcdef"));
                Assert.Equal("abcdef", (string)XDocument.Load(path).Root.Elements("User")
                    .Single(u => (string)u.Element("Account") == "admin").Element("Password"));

                // Snapshot after the successful reset; comparing it after the unknown-account post
                // shows the 500 path saved nothing.
                var stored = File.ReadAllBytes(path);
                Assert.Equal("{\"Code\":\"500\"}", await Reset("nobody", "ghijkl"));
                Assert.Equal(stored, File.ReadAllBytes(path));
            }
            finally
            {
                File.WriteAllBytes(path, original);
            }
        }

        async Task<string> Reset(string account, string password)
        {
            // Field names match the action's parameters so MVC model binding fills them.
            var form = new FormUrlEncodedContent(new Dictionary<string, string> { ["account"] = account, ["password"] = password });
            var answer = await site.Http.PostAsync("/UserManager/ResetPassword", form);
            return await answer.Content.ReadAsStringAsync();
        }
    }
}
