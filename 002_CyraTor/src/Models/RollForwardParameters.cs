/*
 * Options for rolling a client forward: the type and target, the framework and optional
 * methodology, the retained income account, report and audit program option lists, and whether
 * current statements are copied.
 */
using CyraTor.Enums;
using System;
using System.Collections.Generic;

namespace CyraTor.Models
{
    public class RollForwardParameters
    {
        public RollForwardType Type { get; set; }
        public Guid FrameworkId { get; set; }
        public Guid? MethodologyId { get; set; }
        public string RetainedIncomeAccount { get; set; }
        /// <summary>
        /// These two are public fields, not properties, and start null.
        /// </summary>
        public Dictionary<string, List<string>> ReportOptions;
        public List<string> AuditProgramOptions;
        public bool CopyCurrentFinancialStatements { get; set; }
        public RollForwardInto RollForwardInto { get; set; }
    }
}
