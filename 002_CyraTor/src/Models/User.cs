using CyraTor.Enums;
using System;

namespace CyraTor.Models
{
    /// <summary>
    /// A cloud user as seen from the current practice, with the role held there.
    /// </summary>
    public class User
    {
        public Guid Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Initials { get; set; }
        public string email { get; set; }
        public PracticeRole Role { get; set; }
    }
}
