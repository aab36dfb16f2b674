/*
 * Handles login, registration and logout for both admins and customers. Login compares the
 * submitted name and password with every admin and then every customer, storing the name plus
 * either adminid or customerid in session; AdminController and CartController test those keys.
 * Logout empties the customer's cart through the repository and clears both ids.
 */
using Deliverable_2.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace Deliverable_2.Controllers
{
    public class UserController : Controller
    {
        public ICustomerRepository repository;
        /// <summary>
        /// Ninject supplies the repository here; the parameterless constructor leaves it null, so
        /// Login and a customer's logout depend on this constructor being used.
        /// </summary>
        public UserController(ICustomerRepository cr)
        {
            repository = cr;
        }
        public UserController()
        {

        }
        public ActionResult Login()
        {
            string name = Request["login-name"];
            string pass = Request["login-password"];

            List<User> users = repository.userlist();
            List<Admin> admins = repository.adminlist();



            // Admins are checked first, so a name and password that match both an admin and a
            // customer log in as the admin.
            foreach (Admin ad in admins)
            {
                if (ad.Name.Equals(name) && ad.Passward.Equals(pass))
                {
                    Session["user"] = name;
                    Session["adminid"] = ad.Id;
                    return RedirectToAction("Index", "Admin");
                }

            }

            foreach (User u in users)
            {
                if (u.Name.Equals(name) && u.Passward.Equals(pass))
                {
                    Session["user"] = name;
                    Session["customerid"] = u.Id;
                    return RedirectToAction("Index", "Home");
                }


            }

            // Without a match, including a first visit with no form values, the login view is
            // shown again.
            return View();

        }

        /// <summary>
        /// Saves a new customer from the sign-up form directly through Database1Entities, not
        /// through the repository's signup_func.
        /// </summary>
        public ActionResult AddInfo()
        {
            Database1Entities db = new Database1Entities();

            User u = new User();
            u.Name = Request["name"];
            u.Address = Request["address"];
            u.Email = Request["email"];
            u.Passward = Request["password"];
            db.Users.Add(u);
            db.SaveChanges();


            return RedirectToAction("Index", "Home");
        }

        public ActionResult SignUp()
        {

            return View();
        }
        public ActionResult logout()
        {
            var x = Session["customerid"];
            if (x != null)
            {
                repository.emptycart((int)x);
            }

            Session["customerid"] = null;
            Session["adminid"] = null;
            return RedirectToAction("Index", "Home");
        }
    }
}
