using System.Web.Mvc;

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
    }
}
