/*
 * Contract for book search, which returns the books that match a name. BooksController uses it.
 */
using System.Collections.Generic;
using System.Web;

namespace MvcApplication2.Models
{
    public interface IbookRepositary
    {
        List<Book> searchu(string name);
    }
}
