using System;
using System.Collections.Generic;

namespace CyraTor.Models {
    /// <summary>
    /// A node in the menu tree; roots have a null ParentId and children are held both by ParentId
    /// and in Items.
    /// </summary>
    public class MenuItem {

        /// <summary>
        /// The Id of the MenuItem
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Null if MenuItem is a root, Id of the MenuItem's parent where the MenuItem is a child
        /// </summary>
        public Guid? ParentId { get; set; }

        /// <summary>
        /// Can be Form, Report, Note (Crystal Report), etc...
        /// </summary>
        public Enums.MenuType? MenuType { get; set; }

        /// <summary>
        /// The text shown on the form
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// A url to an SVG Icon that will be displayed
        /// </summary>
        public string Icon { get; set; }

        /// <summary>
        /// A css color name
        /// </summary>
        public string Color { get; set; }

        /// <summary>
        /// A value indicating if the this item is simply a divider between menu items
        /// </summary>
        public bool Divider { get; set; }

        /// <summary>
        /// Where a form is located
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// The order in which items should be displayed
        /// </summary>
        public int? Priority { get; set; }

        /// <summary>
        /// A value indicating if the item should be enabled or disabled
        /// </summary>
        public bool Disabled { get; set; }

        /// <summary>
        /// A JSON string for additional parameters on the form
        /// </summary>
        public string Options { get; set; }

        /// <summary>
        /// The filename that will be used when exporting
        /// </summary>
        public string Filename { get; set; }

        /// <summary>
        /// The size in bytes of the exported document
        /// </summary>
        public long Size { get; set; }

        /// <summary>
        /// The type of document being exported
        /// </summary>
        public Enums.FileType? FileType { get; set; }

        /// <summary>
        /// Indicating if this report will be included in the review when using the Electronic Review (TVAULT) option from the Audit Manager
        /// </summary>
        public bool IncludeInElectronicReview { get; set; }

        /// <summary>
        /// The child items
        /// </summary>
        public List<MenuItem> Items { get; set; }

    }
}
