/*
 * Holds one taxonomy entry's tag, label, type text and abstract flag as plain settable properties
 * with no logic.
 */
using System;
using System.Web.UI;
using DormeVik.Classes.ToolClasses;
using DormeVik.Classes.Workers;
using DranoVex.Views;
using Aspose.Cells;
using Newtonsoft.Json.Bson;
using DormeVik.Extensions;

namespace DormeVik.Classes.XBRL
{
    public class TaxonomyTagClass
    {
        public string Tag { get; set; }
        public string Label { get; set; }
        public string Type { get; set; }
        public bool Abstract { get; set; }
    }

}
