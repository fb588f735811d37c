using System.Collections.Generic;

namespace DormeVik.Classes
{
    /// <summary>
    /// A note of the AFS index, keyed elsewhere by "Worksheet|RowGUID", with the triggers that
    /// switch it on.
    /// </summary>
    public class AFSNoteIndexClass
    {
        public bool Overridden { get; set; }
        public Dictionary<string, AFSTriggerIndexClass> TriggersDictionary { get; set; }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public AFSNoteIndexClass()
        {
            TriggersDictionary = new Dictionary<string, AFSTriggerIndexClass>();
        }
    }
}
