// Stands in for the vendor's Infragistics.Win.UltraWinToolbars UltraToolbarsManager and its dock areas.
// How far it goes: when the designer code ends its initialisation, the manager builds a Windows Forms
// ToolStrip in its top dock area from the ribbon (application menu, then each tab's groups and their
// tools); tool property changes reach the strip items (batched by BeginUpdate/EndUpdate, otherwise
// applied on the next turn of the message loop), clicking a tool raises ToolClick and choosing a
// value raises ToolValueChanged, with the placed instance as e.Tool. The other dock areas are plain
// strips at the form's edges; the vendor's floating and docked toolbars, customisation and ribbon
// visuals are not there.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    /// <summary>
    /// Edge of the form a dock area sits on.
    /// </summary>
    public enum DockedPosition
    {
        Left,
        Right,
        Top,
        Bottom
    }

    public delegate void ToolEventHandler(object sender, ToolEventArgs e);

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    /// <summary>
    /// Names the tool instance an event is about.
    /// </summary>
    public class ToolEventArgs : EventArgs
    {
        internal ToolEventArgs(ToolBase tool)
        {
            Tool = tool;
        }

        public ToolBase Tool { get; }
    }

    /// <summary>
    /// Names the tool instance the user clicked.
    /// </summary>
    public class ToolClickEventArgs : ToolEventArgs
    {
        internal ToolClickEventArgs(ToolBase tool) : base(tool)
        {
        }
    }

    /// <summary>
    /// An edge of the form where toolbars dock; the top one holds the manager's tool strip.
    /// </summary>
    public class UltraToolbarsDockArea : Control
    {
        private DockedPosition dockedPosition;
        private UltraToolbarsManager toolbarsManager;

        public DockedPosition DockedPosition
        {
            get { return dockedPosition; }
            set
            {
                dockedPosition = value;
                switch (value)
                {
                    case DockedPosition.Left: Dock = DockStyle.Left; break;
                    case DockedPosition.Right: Dock = DockStyle.Right; break;
                    case DockedPosition.Top: Dock = DockStyle.Top; break;
                    case DockedPosition.Bottom: Dock = DockStyle.Bottom; break;
                }
            }
        }

        /// <summary>
        /// Size of the resize area of an empty side area (kept).
        /// </summary>
        public int InitialResizeAreaExtent { get; set; }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return toolbarsManager; }
            set
            {
                toolbarsManager = value;
                value?.AttachDockArea(this);
            }
        }
    }

    /// <summary>
    /// Owns the tools and ribbon of a form and shows them as a tool strip.
    /// </summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private readonly List<UltraToolbarsDockArea> dockAreas = new List<UltraToolbarsDockArea>();
        private readonly Dictionary<ToolStripItem, ToolBase> itemTools = new Dictionary<ToolStripItem, ToolBase>();
        private readonly HashSet<string> pendingKeys = new HashSet<string>();
        private ToolStrip strip;
        private int updateDepth;
        private bool initializing;
        private bool syncPosted;

        public UltraToolbarsManager(IContainer container)
        {
            Tools = new ToolsCollection(this);
            container?.Add(this);
        }

        /// <summary>
        /// Designer bookkeeping (kept).
        /// </summary>
        public int DesignerFlags { get; set; }

        /// <summary>
        /// The form whose dock areas show the toolbars.
        /// </summary>
        public Control DockWithinContainer { get; set; }

        public Type DockWithinContainerBaseType { get; set; }

        public bool Office2007UICompatibility { get; set; }

        public Ribbon Ribbon { get; } = new Ribbon();

        /// <summary>
        /// The root tools, by key.
        /// </summary>
        public ToolsCollection Tools { get; }

        /// <summary>
        /// True between BeginUpdate and the matching EndUpdate.
        /// </summary>
        public bool IsUpdating
        {
            get { return updateDepth > 0; }
        }

        /// <summary>
        /// Holds back changes to the tool strip until EndUpdate.
        /// </summary>
        public void BeginUpdate()
        {
            updateDepth++;
        }

        public void EndUpdate()
        {
            if (updateDepth > 0)
                updateDepth--;
            if (updateDepth == 0)
                SyncPending();
        }

        /// <summary>
        /// Raised when the user clicks a button or menu tool.
        /// </summary>
        public event ToolClickEventHandler ToolClick;

        /// <summary>
        /// Raised when the user changes the value of a combo box tool.
        /// </summary>
        public event ToolEventHandler ToolValueChanged;

        void ISupportInitialize.BeginInit()
        {
            initializing = true;
        }

        void ISupportInitialize.EndInit()
        {
            initializing = false;
            Build();
        }

        internal void AttachDockArea(UltraToolbarsDockArea area)
        {
            if (!dockAreas.Contains(area))
                dockAreas.Add(area);
            if (!initializing && area.DockedPosition == DockedPosition.Top)
                Build();
        }

        internal void RaiseToolClick(ToolBase tool)
        {
            ToolClick?.Invoke(this, new ToolClickEventArgs(tool));
        }

        internal void RaiseToolValueChanged(ToolBase tool)
        {
            ToolValueChanged?.Invoke(this, new ToolEventArgs(tool));
        }

        /// <summary>
        /// Notes that a tool's properties changed; its items follow after EndUpdate or on the next
        /// turn of the message loop.
        /// </summary>
        internal void ToolChanged(string key)
        {
            pendingKeys.Add(key);
            if (IsUpdating || strip == null)
                return;
            if (strip.IsHandleCreated)
            {
                if (!syncPosted)
                {
                    syncPosted = true;
                    strip.BeginInvoke((Action)SyncPending);
                }
            }
            else
            {
                SyncPending();
            }
        }

        private void SyncPending()
        {
            syncPosted = false;
            if (strip == null || pendingKeys.Count == 0)
                return;
            List<string> keys = new List<string>(pendingKeys);
            pendingKeys.Clear();
            foreach (KeyValuePair<ToolStripItem, ToolBase> pair in new List<KeyValuePair<ToolStripItem, ToolBase>>(itemTools))
                if (keys.Contains(pair.Value.Key))
                    pair.Value.SyncItem(pair.Key);
        }

        /// <summary>
        /// Builds the tool strip in the top dock area.
        /// </summary>
        private void Build()
        {
            UltraToolbarsDockArea top = dockAreas.Find(a => a.DockedPosition == DockedPosition.Top);
            if (top == null)
                return;
            if (strip != null)
            {
                top.Controls.Remove(strip);
                strip.Dispose();
            }
            itemTools.Clear();
            pendingKeys.Clear();

            strip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, ImageScalingSize = new Size(32, 32) };
            strip.Visible = Ribbon.Visible;

            ApplicationMenu menu = Ribbon.ApplicationMenu;
            ToolStripDropDownButton applicationButton = new ToolStripDropDownButton(Ribbon.Caption ?? string.Empty, Ribbon.ApplicationMenuButtonImage);
            applicationButton.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            applicationButton.TextImageRelation = TextImageRelation.ImageAboveText;
            applicationButton.DropDownOpening += (sender, e) => FillApplicationMenu(applicationButton, menu);
            FillApplicationMenu(applicationButton, menu);
            strip.Items.Add(applicationButton);

            foreach (RibbonTab tab in Ribbon.NonInheritedRibbonTabs)
            {
                foreach (RibbonGroup group in tab.Groups)
                {
                    group.Tools.Manager = this;
                    strip.Items.Add(new ToolStripSeparator());
                    if (!string.IsNullOrEmpty(group.Caption))
                        strip.Items.Add(new ToolStripLabel(group.Caption) { ForeColor = SystemColors.GrayText });
                    foreach (ToolBase tool in group.Tools)
                        AddItems(strip.Items, tool, false, tool.InstanceProps.PreferredSizeOnRibbon == RibbonToolSize.Large);
                }
            }

            top.Controls.Add(strip);
            top.Height = Ribbon.Visible ? strip.PreferredSize.Height : 0;
            strip.SizeChanged += (sender, e) => top.Height = Ribbon.Visible ? strip.Height : 0;
        }

        private void FillApplicationMenu(ToolStripDropDownItem button, ApplicationMenu menu)
        {
            ClearMenu(button);
            foreach (ToolBase tool in menu.ToolAreaLeft.NonInheritedTools)
                AddItems(button.DropDownItems, tool, true, false);
            foreach (ToolBase tool in menu.ToolAreaRight.NonInheritedTools)
                AddItems(button.DropDownItems, tool, true, false);
            bool separated = false;
            foreach (ToolBase tool in menu.FooterToolbar.NonInheritedTools)
            {
                if (!separated && button.DropDownItems.Count > 0)
                    button.DropDownItems.Add(new ToolStripSeparator());
                separated = true;
                AddItems(button.DropDownItems, tool, true, false);
            }
        }

        /// <summary>
        /// Fills a drop-down with items for the given tools, replacing what it held.
        /// </summary>
        internal void FillMenu(ToolStripDropDownItem owner, ToolsCollection tools)
        {
            ClearMenu(owner);
            tools.Manager = this;
            foreach (ToolBase tool in tools)
                AddItems(owner.DropDownItems, tool, true, false);
        }

        private void ClearMenu(ToolStripDropDownItem owner)
        {
            foreach (ToolStripItem old in owner.DropDownItems)
                Forget(old);
            owner.DropDownItems.Clear();
        }

        private void Forget(ToolStripItem item)
        {
            if (itemTools.TryGetValue(item, out ToolBase tool))
            {
                tool.Items.Remove(item);
                itemTools.Remove(item);
            }
            if (item is ToolStripDropDownItem dropDown)
                foreach (ToolStripItem child in dropDown.DropDownItems)
                    Forget(child);
        }

        private void AddItems(ToolStripItemCollection target, ToolBase tool, bool inMenu, bool large)
        {
            tool.Manager = this;
            if (tool is ComboBoxTool && !inMenu)
                Register(target, tool, new ToolStripLabel());
            Register(target, tool, tool.CreateItem(inMenu, large));
        }

        private void Register(ToolStripItemCollection target, ToolBase tool, ToolStripItem item)
        {
            tool.Items.Add(item);
            itemTools[item] = tool;
            tool.SyncItem(item);
            target.Add(item);
        }
    }
}
