using System.Web;

namespace Deliverable_2.Models
{
    public class Cart
    {
        public int Id { get; set; }

        public string OrderId { get; set; }
        public string Product_Name { get; set; }
        public string Price { get; set; }

    }
}
