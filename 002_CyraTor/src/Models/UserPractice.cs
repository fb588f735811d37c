/*
 * Links a user to a practice and records the user's role there.
 */
using System;
using CyraTor.Enums;

namespace CyraTor.Models {
    public class UserPractice {
        public virtual Guid UserId { get; set; }
        public virtual Guid PracticeId { get; set; }
        public PracticeRole Role { get; set; }
    }
}
