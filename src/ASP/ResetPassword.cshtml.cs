/*
 * Serves as the UserManager ResetPassword view page: Execute only turns the layout off and writes
 * nothing, so the rendered body is empty.
 */
namespace ASP
{
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Helpers;
    using System.Web.WebPages;
    
    
    public class _Page_Views_UserManager_ResetPassword_cshtml : System.Web.Mvc.WebViewPage<dynamic>
    {
        public _Page_Views_UserManager_ResetPassword_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                // Gives the current application typed as global_asax; an application of another
                // type makes this cast throw InvalidCastException.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
            
  
    // Setting Layout to null stops any shared layout from rendering around the page.
    Layout = null;

            
        }
    }
}
#pragma warning restore 1591
