/*
 * Message sent through the contact form. HomeController.Contact saves it with the current time and
 * with IsRead set to false.
 */
using System;

namespace FiveSessionWebMvcApp.Models
{
    public partial class ContactMessages
    {
        public int ContactMessageId { get; set; }

        public string NameSurname { get; set; }

        public string Email { get; set; }

        public string Subject { get; set; }

        public string Message { get; set; }

        public DateTime? RegisterDate { get; set; }

        public bool? IsRead { get; set; }
    }
}
