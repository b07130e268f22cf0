using System.Web;

namespace MvcApplication2.Models
{
    public class UserRepositary:IuserRepositary
    {
        public void saveU(User u)
        {
            using (Database1Entities3 library = new Database1Entities3())
            {
                library.Users.Add(u);
                library.SaveChanges(); 
            }
        }

        public bool validu(User u)
        {
            using (Database1Entities3 library = new Database1Entities3())
            {
                User user = library.Users.Find(u.Name);
                if (user != null)
                {
                    if (u.Pwd == user.Pwd)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                } 
            }
        }

    }
}
