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
        Database1Entities db;
        public ActionResult Index()
        {
            db = new Database1Entities();

            List<PartyDress> totalList = db.PartyDresses.Select(x => x).ToList();
            return View(totalList);

        }

        public ActionResult Bridal()
        {
            db = new Database1Entities();

            List<Bridal> totalList = db.Bridals.Select(x => x).ToList();
            return View(totalList);

        }


        public ActionResult Kurta()
        {
            db = new Database1Entities();

            List<Kurta> totalList = db.Kurtas.Select(x => x).ToList();
            return View(totalList);

        }


        public ActionResult Top()
        {
            db = new Database1Entities();

            List<Top> totalList = db.Tops.Select(x => x).ToList();
            return View(totalList);

        }

        
        public ActionResult Pant()
        {
            db = new Database1Entities();

            List<Pant> totalList = db.Pants.Select(x => x).ToList();
            return View(totalList);

        }

    }
}
