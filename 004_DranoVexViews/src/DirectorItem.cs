using DranoVex.Classes;
using System;

namespace DranoVex.Views
{
    /// <summary>
    /// Director information
    /// </summary>
    public class DirectorItem : BaseItem
    {
        #region Public Properties
        #region Guids

        /// <summary>
        /// Gets or sets the GUID
        /// </summary>
        [GUID]
        public string Id { get; set; }
        #endregion Guids

        #region Other
        /// <summary>
        /// Gets or sets Value for Seq
        /// </summary>
        [Identifier]
        public int Seq { get; set; }

        /// <summary>
        /// Gets or sets Value for Description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets Value for DateAppointed
        /// </summary>
        public DateTime? DateAppointed { get; set; }

        /// <summary>
        /// Gets or sets Value for DateResigned
        /// </summary>
        public DateTime? DateResigned { get; set; }

        /// <summary>
        /// Gets or sets Value for Active
        /// </summary>
        public bool Active { get; set; }

        /// <summary>
        /// Gets or sets Value for Nationality
        /// </summary>
        public string Nationality { get; set; }

        /// <summary>
        /// Gets or sets Value for Gender
        /// </summary>
        public string Gender { get; set; }

        /// <summary>
        /// Gets or sets Value for Email
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Gets or sets Value for Mobile
        /// </summary>
        public string Mobile { get; set; }

        #endregion Other
        #endregion

        /// <summary>
        /// Leaves every field at its default. Dates stay null and Active stays false.
        /// </summary>
        public DirectorItem()
        {
        }

        /// <summary>
        /// Seq is not set and stays 0. Both dates are non-nullable here, so this constructor never
        /// leaves DateAppointed or DateResigned null. Name is stored in Description.
        /// </summary>
        public DirectorItem(
            string Name,
            string gender,
            DateTime AppointmentDate,
            DateTime ResignationDate,
            bool active,
            string nationality,
            string email,
            string mobile,
            string id)
        {
            Id = id;
            Description = Name;
            DateAppointed = AppointmentDate;
            DateResigned = ResignationDate;
            Active = active;
            Nationality = nationality;
            Gender = gender;
            Email = email;
            Mobile = mobile;
        }
    }
}
