/*
 * Cart line entity: OrderId is the key, while Id stores the id of the customer who owns the line.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Deliverable_2.Models
{
    public class Order
    {
        public int Id { get; set; }

        [Key]
        public int OrderId { get; set; }
        public string Product_Name { get; set; }
        public string Price { get; set; }

    }
}
