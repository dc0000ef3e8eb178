using System.Net;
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
                Assert.Equal("", await page.Content.ReadAsStringAsync());
            }

            var reset = await site.Http.GetAsync("/UserManager/Reset?account=admin");
            Assert.Equal(HttpStatusCode.OK, reset.StatusCode);
            Assert.Equal("utf-8", reset.Content.Headers.ContentType.CharSet);
            var html = await reset.Content.ReadAsStringAsync();
            Assert.Contains("<form class=\"layui-form layui-form-pane\" action=\"\" id=\"formReset\">", html);
            Assert.Contains(">确认密码</button>", html);
        }
    }
}
