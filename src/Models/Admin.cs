/*
 * Admin account entity; UserController.Login matches Name and Passward against the submitted
 * credentials.
 */
using System.Web;

namespace Deliverable_2.Models
{
    public class Admin
    {
        public int Id { get; set; }
        public string Email { get; set; }

        public string Passward { get; set; }

        public string Name { get; set; }



    }
}
