using System.ComponentModel.DataAnnotations;

namespace MvcApplication2.Models
{
    public class User
    {
        /// <summary>
        /// Name is the primary key, so no two users share a name.
        /// </summary>
        [Key]
        public string Name { get; set; }
        public string Pwd { get; set; }
    }
}
