/*
 * Finds books whose name contains the given text. Every match is copied into a list while the
 * database context is still open, since the context is disposed on return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace MvcApplication2.Models
{
    public class bookRepositary : IbookRepositary
    {
        public List<Book> searchu(string name)
        {
            using (Database1Entities3 library = new Database1Entities3())
            {
                List<Book> books = new List<Book>();
                foreach (var item in library.Books.Where(p => p.Name.Contains(name)))
                {
                    books.Add(item);
                }
                return books;
            }
        }
    }
}
