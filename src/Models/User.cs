/*
 * One row of the Users set; Id is its key by EF Core convention, the other four fields are
 * strings.
 */
using System.Web;

namespace Deliverable_2.Models
{
    public class User
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public string Email { get; set; }
        public string Passward { get; set; }
    }
}
