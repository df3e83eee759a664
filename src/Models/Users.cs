/*
 * Account entity with an email, a password, a role and a profile. Blogs holds the posts whose
 * UserId points here, and the role is reached through the short RoleId.
 */
using System.Collections.Generic;

namespace FiveSessionWebMvcApp.Models
{
    public partial class Users
    {
        public int UserId { get; set; }

        public short RoleId { get; set; }

        public string Email { get; set; }

        public string Password { get; set; }

        public virtual ICollection<Blogs> Blogs { get; set; } = new HashSet<Blogs>();

        public virtual UserDetails UserDetails { get; set; }

        public virtual Roles Roles { get; set; }
    }
}
