/*
 * Data access for users, admins and carts, with each method opening its own Database1Entities.
 * userlist and adminlist load whole tables into memory for the login checks.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace Deliverable_2.Models
{
    public class CustomerRepository : ICustomerRepository
    {

        public void signup_func(User u)
        {
            Database1Entities x = new Database1Entities();
            x.Users.Add(u);
            x.SaveChanges();
        }

        public List<User> userlist()
        {

            Database1Entities d = new Database1Entities();
            return d.Users.ToList();


        }

        public List<Admin> adminlist()
        {
            Database1Entities d = new Database1Entities();
            return d.Admins.ToList();

        }


        /// <summary>
        /// Removes every order whose Id equals the given customer id and then saves once; when no
        /// order matches, SaveChanges has nothing to write.
        /// </summary>
        public void emptycart(int id)
        {
            Database1Entities d = new Database1Entities();
            var o = d.Orders.Where(j => j.Id == id);
            foreach (var m in o)
            {
                d.Orders.Remove(m);
            }
            d.SaveChanges();


        }





    }
}
