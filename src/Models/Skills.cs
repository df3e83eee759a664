/*
 * Skill entity with a name, colour text and an active flag. Abouts rows refer to it through
 * SkillId.
 */
using System;
using System.Collections.Generic;

namespace FiveSessionWebMvcApp.Models
{
    public partial class Skills
    {
        public int SkillId { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// A nullable byte, so a stored value is between 0 and 255 or is absent.
        /// </summary>
        public byte? SkillRange { get; set; }

        public string SkillColor { get; set; }

        public DateTime? RegisterDate { get; set; }

        public bool? IsActive { get; set; }

        public virtual ICollection<Abouts> Abouts { get; set; } = new HashSet<Abouts>();
    }
}
