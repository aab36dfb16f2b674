/*
 * Starts the site once per application: global MVC filters and Web API setup are registered, the
 * default route sends a bare URL to Home/Index with an optional id, then the database is prepared.
 */
using Deliverable_2.Models;
using System.Web;
using System.Web.Http;
using System.Web.Mvc;
using System.Web.Routing;

namespace Deliverable_2
{
    public class MvcApplication : HttpApplication
    {
        protected void Application_Start()
        {
            FilterConfig.RegisterGlobalFilters(GlobalFilters.Filters);
            WebApiConfig.Register(GlobalConfiguration.Configuration);
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}",
                new { controller = "Home", action = "Index", id = UrlParameter.Optional });
            // EnsureCreated builds the schema from the model only when it is not there; it does
            // not change an existing schema.
            new Database1Entities().Database.EnsureCreated();
        }
    }
}
