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
                var k = library.Books.Where(p => p.Name.Contains(name));
                List<Book> l = new List<Book>();
                foreach (var item in k)
                {
                    l.Add(item);
                }
                return l;
            }
        }
    }
}
