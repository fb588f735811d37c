/*
 * Public fields for an upload: a title, two decimal costs and three methodology or naming flags.
 */
using System.Windows.Forms;

namespace SelvaVia.ToolClasses
{
    public class UploadArgs
    {
        public string Title;
        public decimal WithMethCost;
        public decimal NoMethCost;
        public bool InvalidMethodology;
        public bool NoMethodology;
        public bool TBNameAsNumber;
    }
}
