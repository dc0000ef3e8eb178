/*
 * Serves the user manager pages, where each GET action returns its view, and handles one POST that
 * rewrites a password in the XML user store on disk.
 */
using System.Linq;
using System.Web.Mvc;
using System.Xml.Linq;

namespace UserManager.Controllers
{
    public class UserManagerController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }

        public ActionResult Add()
        {
            return View();
        }

        public ActionResult UserIndex()
        {
            return View();
        }

        public ActionResult Reset()
        {
            return View();
        }

        public ActionResult ResetPassword()
        {
            return View();
        }

        // Sets the password of the user with this account in App_Data/Users.xml; Code "500" when
        // no user has it.
        [HttpPost]
        public ActionResult ResetPassword(string account, string password)
        {
            var path = Server.MapPath("~/App_Data/Users.xml");
            var users = XDocument.Load(path);
            // Takes the first User whose Account child text equals account, so a duplicate account
            // later in the file is never changed.
            var user = users.Root.Elements("User").FirstOrDefault(u => (string)u.Element("Account") == account);
            if (user == null)
            {
                // The failure code travels in the JSON body, while the HTTP status stays 200.
                return Json(new { Code = "500" });
            }
            user.SetElementValue("Password", password);
            // Saving writes the whole document back, replacing the file.
            users.Save(path);
            return Json(new { Code = "200" });
        }
    }
}
