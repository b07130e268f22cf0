/*
 * Book search pages. The GET search action renders the form, and the POST action of the same name
 * returns the matching books as JSON. The other actions only render views.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using MvcApplication2.Models;
namespace MvcApplication2.Controllers
{
    public class BooksController : Controller
    {
        //
        // GET: /Books/
       IbookRepositary rep;
            public BooksController(IbookRepositary books)
            {
                rep = books;
            }
           
        public ActionResult search()
        {
            return View();
        }

        [HttpPost]
        public JsonResult Search()
        {
            // The search term comes straight from the request's "search" value and goes to the
            // injected repository, which does the matching.
            string name = Request["search"];
            List<Book> search = rep.searchu(name);
            return Json(search, JsonRequestBehavior.AllowGet);
        }

        public ActionResult product1()
        {
            return View();
        }


        public ActionResult all_products()
        {
            return View();
        }

    }
}
