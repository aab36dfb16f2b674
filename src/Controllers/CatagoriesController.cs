/*
 * Category listing pages. Each action opens a new Database1Entities, loads every row of one
 * category set (party dresses, bridal, kurtas, tops or pants) and passes that list to the view as
 * its model.
 */
using Deliverable_2.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace Deliverable_2.Controllers
{
    public class CatagoriesController : Controller
    {
        /// <summary>
        /// Reassigned in every action; MVC creates a controller instance for each request, so this
        /// field is not shared between requests.
        /// </summary>
        Database1Entities db;
        public ActionResult Index()
        {
            db = new Database1Entities();

            return View(db.PartyDresses.ToList());

        }

        public ActionResult Bridal()
        {
            db = new Database1Entities();

            return View(db.Bridals.ToList());

        }


        public ActionResult Kurta()
        {
            db = new Database1Entities();

            return View(db.Kurtas.ToList());

        }


        public ActionResult Top()
        {
            db = new Database1Entities();

            return View(db.Tops.ToList());

        }

        
        public ActionResult Pant()
        {
            db = new Database1Entities();

            return View(db.Pants.ToList());

        }

    }
}
