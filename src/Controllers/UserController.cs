/*
 * Handles password changes and sign-in checks through the injected repository. Edit verifies the
 * old password before storing a new salted hash. valid sends the user to the home page or to
 * sign-up, depending on whether the credentials match.
 */
using System.Web;
using System.Web.Mvc;
using MvcApplication2.Models;
namespace MvcApplication2.Controllers
{
    public class UserController : Controller
    {
        //
        // GET: /User/
         IuserRepositary rep;
            public UserController(IuserRepositary users)
            {
                rep = users;
            }

            [HttpPost]
            public ActionResult Edit(User u, string OldPwd)
            {
                using (Database1Entities3 library = new Database1Entities3())
                {
                    User user = library.Users.Find(u.Name);
                    // Both conditions must hold: the user row must exist, and OldPwd must hash to
                    // the stored value under the stored salt. If either fails, the request goes to
                    // signup.
                    if (user != null && rep.validu(new User { Name = u.Name, Pwd = OldPwd }))
                    {
                        user.Pwd = UserRepositary.Hash(u.Pwd, null);
                        library.SaveChanges();
                        return RedirectToAction("../Home/signin");
                    }
                    else
                        return RedirectToAction("../Home/signup");
                
                }
        }



            public ActionResult valid(User u)
            {
                if (rep.validu(u))
                {
                    return RedirectToAction("../Home/hom");

                }
                else
                {
                    return RedirectToAction("../Home/signup");
                }


            }

        
    }
}
