/*
 * User role keyed by a short id. Users holds the accounts whose RoleId points here and starts as
 * an empty set.
 */
using System;
using System.Collections.Generic;

namespace FiveSessionWebMvcApp.Models
{
    public partial class Roles
    {
        public short RoleId { get; set; }

        public string Name { get; set; }

        public DateTime? RegisterDate { get; set; }

        public bool? IsActive { get; set; }

        public virtual ICollection<Users> Users { get; set; } = new HashSet<Users>();
    }
}
