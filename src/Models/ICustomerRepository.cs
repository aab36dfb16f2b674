/*
 * Repository contract that Ninject binds to CustomerRepository and that UserController uses for
 * login and logout.
 */
using System.Collections.Generic;
using System.Web;

namespace Deliverable_2.Models
{
    public interface ICustomerRepository
    {
        void signup_func(User c);

        List<User> userlist();
        List<Admin> adminlist();

        void emptycart(int id);

        
    }
}
