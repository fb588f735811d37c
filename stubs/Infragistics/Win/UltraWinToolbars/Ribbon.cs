// Stands in for the vendor's Infragistics.Win.UltraWinToolbars ribbon (Ribbon, its application menu,
// tabs and groups). How far it goes: it holds what the designer code puts in it; the stand-in
// manager shows the application menu as a drop-down button at the left of the tool strip and each
// tab's groups one after another, each group after a separator and its caption. The vendor's tab
// switching, group collapsing, quick access toolbar and key tips are not there.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.Win.UltraWinToolbars
{
    /// <summary>
    /// Whether captions show in an application menu area.
    /// </summary>
    public enum LabelMenuDisplayStyle
    {
        Default,
        NeverShow
    }

    /// <summary>
    /// Settings of an application menu area (kept; menu items show caption and image).
    /// </summary>
    public class ApplicationMenuAreaSettings
    {
        public DefaultableBoolean UseLargeImages { get; set; }

        public LabelMenuDisplayStyle LabelDisplayStyle { get; set; }
    }

    /// <summary>
    /// One area of the application menu: its tools and settings.
    /// </summary>
    public class ApplicationMenuArea
    {
        public ToolsCollection NonInheritedTools { get; } = new ToolsCollection();

        public ApplicationMenuAreaSettings Settings { get; } = new ApplicationMenuAreaSettings();
    }

    /// <summary>
    /// The application menu: left and right tool areas and a footer.
    /// </summary>
    public class ApplicationMenu
    {
        public ApplicationMenuArea FooterToolbar { get; } = new ApplicationMenuArea();

        public ApplicationMenuArea ToolAreaLeft { get; } = new ApplicationMenuArea();

        public ApplicationMenuArea ToolAreaRight { get; } = new ApplicationMenuArea();
    }

    /// <summary>
    /// A group of tools on a ribbon tab.
    /// </summary>
    public class RibbonGroup
    {
        public RibbonGroup(string key)
        {
        }

        public string Caption { get; set; }

        public ToolsCollection Tools { get; } = new ToolsCollection();
    }

    /// <summary>
    /// A ribbon tab: a caption and its groups.
    /// </summary>
    public class RibbonTab
    {
        public RibbonTab(string key)
        {
        }

        public string Caption { get; set; }

        public RibbonGroupCollection Groups { get; } = new RibbonGroupCollection();
    }

    /// <summary>
    /// The groups of a tab, in order.
    /// </summary>
    public class RibbonGroupCollection : IEnumerable<RibbonGroup>
    {
        private readonly List<RibbonGroup> groups = new List<RibbonGroup>();

        public void AddRange(RibbonGroup[] range)
        {
            groups.AddRange(range);
        }

        public IEnumerator<RibbonGroup> GetEnumerator()
        {
            return groups.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// The tabs of a ribbon, in order.
    /// </summary>
    public class RibbonTabCollection : IEnumerable<RibbonTab>
    {
        private readonly List<RibbonTab> tabs = new List<RibbonTab>();

        public void AddRange(RibbonTab[] range)
        {
            tabs.AddRange(range);
        }

        public IEnumerator<RibbonTab> GetEnumerator()
        {
            return tabs.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// The ribbon of a toolbars manager.
    /// </summary>
    public class Ribbon
    {
        public ApplicationMenu ApplicationMenu { get; } = new ApplicationMenu();

        public Image ApplicationMenuButtonImage { get; set; }

        public string Caption { get; set; }

        public RibbonTabCollection NonInheritedRibbonTabs { get; } = new RibbonTabCollection();

        public bool Visible { get; set; }
    }
}
