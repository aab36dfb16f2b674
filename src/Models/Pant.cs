/*
 * One row of the Pants set; Id is its key by EF Core convention, the other fields are text.
 */
using System.Web;

namespace Deliverable_2.Models
{
    public class Pant
    {
        public int Id { get; set; }
        public string path { get; set; }
        public string Name { get; set; }
        public string price { get; set; }
        public string Size { get; set; }
    }
}
