/*
 * Stores users and checks their credentials, keeping passwords only as salted PBKDF2 strings from
 * Hash. saveU replaces the plain password before adding the row. validu rehashes the given
 * password with the stored salt and compares the result.
 */
using System;
using System.Security.Cryptography;
using System.Web;

namespace MvcApplication2.Models
{
    public class UserRepositary:IuserRepositary
    {
        public void saveU(User u)
        {
            using (Database1Entities3 library = new Database1Entities3())
            {
                u.Pwd = Hash(u.Pwd, null);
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
                    if (Hash(u.Pwd, user.Pwd) == user.Pwd)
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

        /// <summary>
        /// When stored is null, a new 16-byte GUID salt is made. Otherwise the salt is decoded from
        /// the first 24 characters of stored, the Base64 form of 16 bytes. The result is that
        /// 24-character salt followed by the Base64 of 32 bytes derived over 10000 iterations (44
        /// characters), 68 characters in all.
        /// </summary>
        public static string Hash(string pwd, string stored)
        {
            byte[] salt = stored == null ? Guid.NewGuid().ToByteArray() : Convert.FromBase64String(stored.Substring(0, 24));
            return Convert.ToBase64String(salt) + Convert.ToBase64String(new Rfc2898DeriveBytes(pwd ?? "", salt, 10000).GetBytes(32));
        }
    }
}
