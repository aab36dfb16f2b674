using Deliverable_2.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace Deliverable_2.Controllers
{
    public class AdminController : Controller
    {
        //
        // GET: /Admin/
        public ActionResult Index()
        {
            return View();
        }

        public ActionResult Products()
        {

            Database1Entities db = new Database1Entities();
            List<Product> p = db.Products.ToList();
            ViewBag.x = p;
            return View();
        }


        public ActionResult Update_Product()
        {

            Database1Entities db = new Database1Entities();
            List<Product> p = db.Products.ToList();
            ViewBag.x = p;
            return View();
        }

        
        public ActionResult Add_Product()
        {
            return View();
        }
        public ActionResult After_add_dish()
        {
            
            return View();
        }
       

        
        public ActionResult ViewOrders()
        {
            return View();
        }

    }
}
