/*
 * Serves four admin pages. Each action only renders the view that matches its name, with no model
 * and no data access.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace MvcApplication2.Controllers
{
    public class AdminController : Controller
    {
        //
        // GET: /Admin/

        public ActionResult Index()
        {
            return View();
        }

        public ActionResult contact_us()
        {
            return View();
        }

        public ActionResult events()
        {
            return View();
        }

        public ActionResult faq()
        {
            return View();
        }
    }
}
