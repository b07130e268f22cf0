/*
 * Contract for storing users and checking a name and password pair. The controllers use it.
 */
using System.Web;

namespace MvcApplication2.Models
{
    public interface IuserRepositary
    {
         void saveU(User u);
        bool validu(User u);
    }
}
