/*
 * Serves the home, about and contact pages without data; login, sign-up and logout all redirect
 * back to Index here.
 */
using Deliverable_2.Models;
using System;
using System.Web;
using System.Web.Mvc;

namespace Deliverable_2.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }
        public ActionResult About()
        {
            return View();
        }


        public ActionResult Contact()
        {
            return View();
        }
        
    }
}
