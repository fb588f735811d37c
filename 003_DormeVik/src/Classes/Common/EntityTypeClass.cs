/*
 * Holds the wording used for one entity type: how its board, management, owners, capital and
 * distributions are described, with singular, plural and possessive forms. The constructor takes
 * fifteen strings and assigns each to the property of the same name; nothing is derived, so every
 * form, including the apostrophe variants, must be supplied by the caller rather than built from
 * the base words.
 */
namespace DormeVik.Classes.Common
{
    public class EntityTypeClass
    {
        /// <summary>
        /// All fifteen parameters are strings in a fixed order, so two wording forms passed in the
        /// wrong positions compile and only show up later as wrong text.
        /// </summary>
        public EntityTypeClass(string entityType,
                               string boardDescription, 
                               string capitalNamingSingle,
                               string capitalNamingMultiple,
                               string managementDescription,
                               string managementSingularDescription,
                               string managementPluralDescription,
                               string managementSingularApostropheDescription,
                               string managementPluralApostropheDescription,
                               string ownerDescription,
                               string ownerSingularDescription,
                               string ownerPluralDescription,
                               string ownerSingularApostropheDescription,
                               string ownerPluralApostropheDescription,
                               string distributionNaming)
        {
            this.EntityType = entityType;
            this.BoardDescription = boardDescription;
            this.CapitalNamingSingle = capitalNamingSingle;
            this.CapitalNamingMultiple = capitalNamingMultiple;
            // Management wording comes in five forms: a general description, singular, plural, and
            // singular and plural apostrophe forms, each stored separately.
            this.ManagementDescription = managementDescription;
            this.ManagementSingularDescription = managementSingularDescription;
            this.ManagementPluralDescription = managementPluralDescription;
            this.ManagementSingularApostropheDescription = managementSingularApostropheDescription;
            this.ManagementPluralApostropheDescription = managementPluralApostropheDescription;
            // Owner wording mirrors the management set with the same five forms, again stored
            // exactly as given.
            this.OwnerDescription = ownerDescription;
            this.OwnerSingularDescription = ownerSingularDescription;
            this.OwnerPluralDescription = ownerPluralDescription;
            this.OwnerSingularApostropheDescription = ownerSingularApostropheDescription;
            this.OwnerPluralApostropheDescription = ownerPluralApostropheDescription;
            this.DistributionNaming = distributionNaming;
        }

        public string EntityType { get; set; }
        public string BoardDescription { get; set; }
        /// <summary>
        /// CapitalNamingSingle and CapitalNamingMultiple hold the singular and plural naming for
        /// capital.
        /// </summary>
        public string CapitalNamingSingle { get; set; }
        public string CapitalNamingMultiple { get; set; }
        public string ManagementDescription { get; set; }
        public string ManagementSingularDescription { get; set; }
        public string ManagementPluralDescription { get; set; }
        public string ManagementSingularApostropheDescription { get; set; }
        public string ManagementPluralApostropheDescription { get; set; }
        public string OwnerDescription { get; set; }
        public string OwnerSingularDescription { get; set; }
        public string OwnerPluralDescription { get; set; }
        public string OwnerSingularApostropheDescription { get; set; }
        public string OwnerPluralApostropheDescription { get; set; }
        public string DistributionNaming { get; set; }
    }
}
