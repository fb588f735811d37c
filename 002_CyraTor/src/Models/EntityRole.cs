/*
 * Describes a person holding a role in a client entity: name, optional gender, optional
 * appointment and resignation dates, nationality, email and mobile, linked by ClientId.
 */
using CyraTor.Enums;
using System;

namespace CyraTor.Models
{
    public class EntityRole
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public Gender? Gender { get; set; }
        public DateTime? AppointmentDate { get; set; }
        public DateTime? ResignationDate { get; set; }
        public string Nationality { get; set; }
        public string Email { get; set; }
        public string Mobile { get; set; }
        public Guid ClientId { get; set; }
    }
}
