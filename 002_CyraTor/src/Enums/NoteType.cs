/*
 * Note categories; Not_Specified at 0 is the default value.
 */
using System.ComponentModel;

namespace CyraTor.Enums
{
    public enum NoteType
    {
        Not_Specified = 0,
        Note = 1,
        Observation = 2,
        /// <summary>
        /// MatterForReporting and MLP carry Description text; MLP's matches its name.
        /// </summary>
        [Description("Matter for Reporting")]
        MatterForReporting = 3,
        Risk = 4,
        [Description("MLP")]
        MLP = 5
    }
}
