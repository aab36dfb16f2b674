/*
 * Runs the shopping cart for the customer whose id UserController.Login stores in session. Adding
 * to the cart creates an Order whose Id holds that customer id, with the price looked up by
 * product name across the five category tables. The cart and order views list the orders with that
 * Id, and removal deletes an order only when it belongs to the session's customer.
 */
using Deliverable_2.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace Deliverable_2.Controllers
{
    public class CartController : Controller
    {
        //
        // GET: /Cart/

        public ActionResult Index()
        {
            return View();
        }

        public ActionResult Add_to_cart()
        {

            if (Session["customerid"] == null)
                return RedirectToAction("Login", "User");
            Database1Entities db = new Database1Entities();
            int customerid = (int)Session["customerid"];
            if (Request["name"] != null)
            {
                Order o = new Order();
                o.Id = customerid;
                o.Product_Name = Request["name"];
                // The five category sets are joined in order as dynamic items, so the price comes
                // from the first row in PartyDresses, Bridals, Kurtas, Tops and then Pants whose
                // Name matches; First throws if no row matches.
                o.Price = new IEnumerable<dynamic>[] { db.PartyDresses, db.Bridals, db.Kurtas, db.Tops, db.Pants }
                    .SelectMany(t => t).First(p => p.Name == o.Product_Name).price;
                db.Orders.Add(o);
                db.SaveChanges();
            }
            // Left as a query, so it runs against the database when the view enumerates it.
            ViewBag.Orders = db.Orders.Where(j => j.Id == customerid);


            return View();

        }

        public ActionResult removedishfromcart(int id = 0)
        {


            Database1Entities db = new Database1Entities();

            Order o = db.Orders.Find(id);
            // With no customer in session, "as int?" gives null, the comparison is false and
            // nothing is removed.
            if (o.Id == (Session["customerid"] as int?))
                db.Orders.Remove(o);
            db.SaveChanges();

            return RedirectToAction("Add_to_cart");
        }


        public ActionResult checkout()
        {

            return View();
        }


        public ActionResult viewcustomerorders()
        {
            if (Session["customerid"] == null)
                return RedirectToAction("Login", "User");
            Database1Entities db = new Database1Entities();
            int customerid = (int)Session["customerid"];
            ViewBag.Orders = db.Orders.Where(j => j.Id == customerid);

            return View();
        }


    }
}
