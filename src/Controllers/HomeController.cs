/*
 * Handles the public site pages and sign-up. Index redirects to signin, Save stores a validated
 * user through the injected repository, and CheckUsername reports as JSON whether the given name
 * already exists. The other actions only render views.
 */
using System;
using System.Web;
using System.Web.Mvc;
using MvcApplication2.Models;
namespace MvcApplication2.Controllers
{
    public class HomeController : Controller
    {
        //
        // GET: /Home/
        IuserRepositary rep;
        public HomeController(IuserRepositary users)
        {
            rep = users;
        }
        /// <summary>
        /// Renders the Index view directly, because the Index action itself redirects to signin.
        /// </summary>
        public ActionResult hom()
        {
            return View("Index");
        }
        public ActionResult Index()
        {
            return RedirectToAction("../Home/signin");

        }
        [HttpPost]
        public ActionResult Save(User u)
        {
            // When validation fails, the user is not stored, but the same redirect still follows.
            if (ModelState.IsValid)
            {
                rep.saveU(u);
            }
            return RedirectToAction("../Home/Index");
        }
        public ActionResult blog()
        {
            return View();
        }

        public ActionResult leadership()
        {
            return View();
        }

        public ActionResult news()
        {
            return View();
        }

        public ActionResult our_works()
        {
            return View();
        }

        public ActionResult patnerships()
        {
            return View();
        }

        public ActionResult post()
        {
            return View();
        }

        public ActionResult service()
        {
            return View();
        }

        public ActionResult signin()
        {
            return View();
        }

        public ActionResult signup()
        {
            return View();
        }
        public JsonResult CheckUsername()
        {
            using (Database1Entities3 library = new Database1Entities3())
            {
                // Find looks up by primary key using the submitted "Name" value, so the result is
                // true only when a user row with that key exists.
                User user = library.Users.Find(Request["Name"]);
                if (user != null)
                {
                    return Json(true, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(false, JsonRequestBehavior.AllowGet);
                }
            }

        }

           
    }
}
