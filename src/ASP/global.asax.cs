namespace ASP
{
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    
    
    /// <summary>
    /// The site's application object, which every view's ApplicationInstance casts to; it maps
    /// the default route to UserManager/Index when the application starts.
    /// </summary>
    public class global_asax : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}",
                new { controller = "UserManager", action = "Index", id = UrlParameter.Optional });
        }
    }
}
