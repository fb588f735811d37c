/*
 * Typed lookups for toolbar tools: each helper either fetches a tool by key from the manager or
 * takes a tool, then casts it with as, so a tool of another type yields null instead of throwing.
 * StateButtonToolInitializeChecked combines the key check, the lookup and the cast to set a state
 * button's initial checked value.
 */
using Infragistics.Win.UltraWinToolbars;
using System.Linq;

namespace PrineLin.Extensions
{
    public static class ToolBaseExtensions
    {
        public static PopupColorPickerTool PopupColorPickerTool(this UltraToolbarsManager toolbarsManager, string key)
        {
            // Callers must null-check the result; for example, a key that names a ComboBoxTool
            // returns null here.
            return toolbarsManager.Tools[key] as PopupColorPickerTool;
        }

        public static PopupMenuTool PopupMenuTool(this UltraToolbarsManager toolbarsManager, string key)
        {
            return toolbarsManager.Tools[key] as PopupMenuTool;
        }

        public static PopupGalleryTool PopupGalleryTool(this UltraToolbarsManager toolbarsManager, string key)
        {
            return toolbarsManager.Tools[key] as PopupGalleryTool;
        }

        public static StateButtonTool StateButtonTool(this ToolBase tool)
        {
            return tool as StateButtonTool;
        }

        public static StateButtonTool StateButtonTool(this UltraToolbarsManager toolbarsManager, string key)
        {
            return toolbarsManager.Tools[key] as StateButtonTool;
        }

        public static void StateButtonToolInitializeChecked(this UltraToolbarsManager toolbarsManager, string key, bool checkedValue)
        {
            // Testing Contains first means a missing key is skipped without indexing the Tools
            // collection.
            if (toolbarsManager.Tools.Contains(key))
            {
                StateButtonTool stateButtonTool = toolbarsManager.StateButtonTool(key);
                // This is null when the key names a tool of another type, and that case is skipped
                // too.
                if (stateButtonTool != null)
                {
                    stateButtonTool.InitializeChecked(checkedValue);
                }
            }
        }

        public static ComboBoxTool ComboBoxTool(this ToolBase tool)
        {
            return tool as ComboBoxTool;
        }

        public static ComboBoxTool ComboBoxTool(this UltraToolbarsManager toolbarsManager, string key)
        {
            return toolbarsManager.Tools[key] as ComboBoxTool;
        }

        public static TextBoxTool TextBoxTool(this UltraToolbarsManager toolbarsManager, string key)
        {
            return toolbarsManager.Tools[key] as TextBoxTool;
        }

        public static FontListTool FontListTool(this UltraToolbarsManager toolbarsManager, string key)
        {
            return toolbarsManager.Tools[key] as FontListTool;
        }
    }
}
