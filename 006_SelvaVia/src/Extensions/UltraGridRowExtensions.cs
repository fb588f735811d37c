/*
 * Turns an Infragistics grid row's bound ListObject back into the model item it came from, so
 * handlers can call row.AsNoteItem() instead of casting by hand. Each method is a single cast with
 * no type check, so the caller must know which item type the grid's data source holds. One
 * overload reads the selected entry of a BindableValueList instead of a grid row. No state is
 * kept, and every call reads the row again.
 */
using CyraTor.Models;
using DranoVex.Views;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace SelvaVia.Extensions
{
    public static class UltraGridRowExtensions
    {
        /// <summary>
        /// The cast only succeeds when the grid is bound to Practice objects. A row from a grid
        /// bound to any other item type throws InvalidCastException here instead of returning null.
        /// </summary>
        public static Practice AsPracticeModel(this UltraGridRow row)
        {
            return (Practice)row.ListObject;
        }

        public static ConsolidationItem AsConsolidationItem(this UltraGridRow row)
        {
            return (ConsolidationItem)row.ListObject;
        }

        public static AdjustmentTypeItem AsAdjustmentTypeItem(this UltraGridRow row)
        {
            return (AdjustmentTypeItem)row.ListObject;
        }

        public static TrialBalanceItem AsTrialBalanceItem(this UltraGridRow row)
        {
            return (TrialBalanceItem)row.ListObject;
        }

        public static AuditProgramItem AsAuditProgramItem(this UltraGridRow row)
        {
            return (AuditProgramItem)row.ListObject;
        }

        public static AuditProgramFileItem AsAuditProgramFileItem(this UltraGridRow row)
        {
            return (AuditProgramFileItem)row.ListObject;
        }

        public static AdjustmentItem AsAdjustmentItem(this UltraGridRow row)
        {
            return (AdjustmentItem)row.ListObject;
        }

        public static AdjustmentAmountItem AsAdjustmentAmountItem(this UltraGridRow row)
        {
            return (AdjustmentAmountItem)row.ListObject;
        }

        public static ContraAccountItem AsContraAccountItem(this UltraGridRow row)
        {
            return (ContraAccountItem)row.ListObject;
        }

        public static CashBookItem AsCashBookItem(this UltraGridRow row)
        {
            return (CashBookItem)row.ListObject;
        }

        public static AccountMapLeadItem AsAccountMapLeadItem(this UltraGridRow row)
        {
            return (AccountMapLeadItem)row.ListObject;
        }

        public static SmartDocItem AsSmartDocItem(this UltraGridRow row)
        {
            return (SmartDocItem)row.ListObject;
        }

        /// <summary>
        /// The same rule holds for every accessor below: pick the method that matches the grid's
        /// data source, since nothing checks the row's band or source first.
        /// </summary>
        public static ClientItem AsClientItem(this UltraGridRow row)
        {
            return (ClientItem)row.ListObject;
        }

        public static ElectronicReviewItem AsElectronicReviewItem(this UltraGridRow row)
        {
            return (ElectronicReviewItem)row.ListObject;
        }

        public static LeadScheduleMappingItem AsLeadScheduleMappingItem(this UltraGridRow row)
        {
            return (LeadScheduleMappingItem)row.ListObject;
        }

        public static TemplateSetItem AsTemplateSetItem(this UltraGridRow row)
        {
            return (TemplateSetItem)row.ListObject;
        }

        public static TickMarkItem AsTickMarkItem(this UltraGridRow row)
        {
            return (TickMarkItem)row.ListObject;
        }

        public static NoteItem AsNoteItem(this UltraGridRow row)
        {
            return (NoteItem)row.ListObject;
        }

        public static NoteEventItem AsNoteEventItem(this UltraGridRow row)
        {
            return (NoteEventItem)row.ListObject;
        }

        public static AccountMapItem AsAccountMapItem(this UltraGridRow row)
        {
            return (AccountMapItem)row.ListObject;
        }

        public static XBRLTagItem AsXBRLTagItem(this UltraGridRow row)
        {
            return (XBRLTagItem)row.ListObject;
        }

        public static XBRLMappingItem AsXBRLMappingItem(this UltraGridRow row)
        {
            return (XBRLMappingItem)row.ListObject;
        }

        public static DirectorItem AsDirectorItem(this UltraGridRow row)
        {
            return (DirectorItem)row.ListObject;
        }

        public static ShareholderItem AsShareholderItem(this UltraGridRow row)
        {
            return (ShareholderItem)row.ListObject;
        }

        /// <summary>
        /// This grid-row version sits beside the BindableValueList overload below, so the same name
        /// yields an AuditTeamItem from either a grid row or a dropdown's current choice.
        /// </summary>
        public static AuditTeamItem AsAuditTeamItem(this UltraGridRow row)
        {
            return (AuditTeamItem)row.ListObject;
        }

        /// <summary>
        /// Looks up the list's SelectedIndex through GetItemWithListIndex and casts that entry's
        /// ListObject. The result therefore follows whatever is selected at call time, not a fixed
        /// row.
        /// </summary>
        public static AuditTeamItem AsAuditTeamItem(this BindableValueList row)
        {
            return (AuditTeamItem)row.GetItemWithListIndex(row.SelectedIndex).ListObject;
        }
        /// <summary>
        /// This accessor follows the same single-cast pattern as the rest, so supporting a new
        /// model type means adding a matching method of this shape.
        /// </summary>
        public static PreviewOptionsWorksheetItem AsPreviewOptionsWorksheetItem(this UltraGridRow row)
        {
            return (PreviewOptionsWorksheetItem)row.ListObject;
        }

    }
}
