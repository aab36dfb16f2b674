/*
 * Adds HandleErrorAttribute to the global MVC filters, so it wraps every controller action.
 */
using System.Web;
using System.Web.Mvc;

namespace Deliverable_2
{
    public class FilterConfig
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            filters.Add(new HandleErrorAttribute());
        }
    }
}
