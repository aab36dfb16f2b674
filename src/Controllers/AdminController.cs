/*
 * Admin pages for listing, adding and updating products and for viewing every order.
 * OnActionExecuting sends anyone without an admin id in session to the user login page before an
 * action runs. Form fields are copied into Product entities by readproduct, and each action saves
 * through its own Database1Entities.
 */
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
            ViewBag.Products = db.Products.ToList();
            return View();
        }


        /// <summary>
        /// With the default id of 0, nothing changes and the page only lists products; any other id
        /// loads that product, overwrites its fields from the request, and saves it before the list
        /// is read.
        /// </summary>
        public ActionResult Update_Product(int id = 0)
        {

            Database1Entities db = new Database1Entities();
            if (id != 0)
            {
                readproduct(db.Products.Find(id));
                db.SaveChanges();
            }
            ViewBag.Products = db.Products.ToList();
            return View();
        }

        
        public ActionResult Add_Product()
        {
            return View();
        }
        public ActionResult After_add_dish()
        {
            Database1Entities db = new Database1Entities();
            Product p = new Product();
            readproduct(p);
            db.Products.Add(p);
            db.SaveChanges();
            return View();
        }
       

        
        public ActionResult ViewOrders()
        {
            Database1Entities db = new Database1Entities();
            ViewBag.Orders = db.Orders.ToList();
            return View();
        }

        /// <summary>
        /// Setting filterContext.Result skips the action, so every action here depends on the
        /// adminid that UserController.Login stores.
        /// </summary>
        protected override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            if (Session["adminid"] == null)
                filterContext.Result = RedirectToAction("Login", "User");
        }

        /// <summary>
        /// Copies the name, price, size and path form or query values onto the product; a field
        /// that is absent from the request becomes null.
        /// </summary>
        void readproduct(Product p)
        {
            p.Name = Request["name"];
            p.price = Request["price"];
            p.Size = Request["size"];
            p.path = Request["path"];
        }

    }
}
