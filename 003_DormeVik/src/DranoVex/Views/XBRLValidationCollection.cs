using System.Collections.Generic;
using System.ComponentModel;

using DormeVik.Classes;

namespace DranoVex.Views
{
    public class XBRLValidationCollection : BaseCollection<XBRLValidationClass>
    {
        /// <summary>
        /// The public setter lets callers replace or null the list, which is why both methods check
        /// it for null.
        /// </summary>
        public BindingList<XBRLValidationClass> Items { get; set; }

        // Constructor
        public XBRLValidationCollection()
        {
            this.Items = new BindingList<XBRLValidationClass>();
        }

        /// <summary>
        /// Add items to the XBRL validation collection.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="data"></param>
        public void AddItems<T>(IEnumerable<T> data)
        {
            // A null list or null input adds nothing. Duplicates are appended as given.
            if (this.Items == null || data == null)
                return;

            // Loop trough the collection
            foreach (T t in data)
            {
                // Add XBRL validation items
                this.Items.Add(t as XBRLValidationClass);
            }

        }

        /// <summary>
        /// Return an audit description of XBRL validations.
        /// </summary>
        /// <param name="clientDescription"></param>
        /// <returns></returns>
        public string AuditDescription(string clientDescription = null)
        {
            // A null list returns an empty string, not a summary with zero counts. For example, 3
            // validated facts, 1 error and 2 others for client "X" give "XBRL Validation for X: 3
            // Validated Fact(s) with 1 Error(s), 0 Warning(s) and 2 Other".
            if (Items == null)
                return string.Empty;

            // Setup the initial count values
            int errors = 0, warnings = 0, others = 0, validations = 0;

            // Loop through the list of items and tally up the values by type
            foreach (XBRLValidationClass ve in this.Items)
            {
                // Determine the type
                switch (ve.ErrorType)
                {
                    // ErrorType is matched exactly and case-sensitively, so any other spelling, or
                    // a null ErrorType, falls through to the Other count.
                    case "Error":
                        {
                            errors += 1;
                            break;
                        }
                    case "Warning":
                        {
                            warnings += 1;
                            break;
                        }
                    case "Validated":
                        {
                            validations += 1;
                            break;
                        }
                    default:
                        {
                            others += 1;
                            break;
                        }
                }
            }

            // Return a static formatted string
            return string.Format("{0}{1} Validated Fact(s) with {2} Error(s), {3} Warning(s) and {4} Other", string.IsNullOrEmpty(clientDescription) ? string.Empty : $"XBRL Validation for {clientDescription}: ", validations, errors, warnings, others);
        }
    }
}
