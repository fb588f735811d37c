// Stands in for the vendor's Infragistics.Win.UltraWinToolbars tools (ButtonTool, StateButtonTool,
// ComboBoxTool, LabelTool, TextBoxTool, PopupMenuTool, PopupGalleryTool, PopupColorPickerTool,
// FontListTool), their shared and instance properties and the tools collections. How far it goes:
// a tool placed in a ribbon group or menu is an instance of the root tool of the same key in the
// manager's Tools; instances share SharedProps (caption, visible, large image, width) and
// keep their own InstanceProps (caption). Each instance becomes one Windows Forms tool strip item
// (button, check button, combo box, label, drop-down menu) that follows those properties
// and raises the manager's ToolClick / ToolValueChanged when the user uses it. Text box, font list,
// gallery and colour picker tools (which no form creates) act as plain buttons; the vendor's key
// tips, customisation and small/large image switching beyond "large image above the caption" are
// not there.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    /// <summary>
    /// How a tool shows its caption and image.
    /// </summary>
    public enum ToolDisplayStyle
    {
        Default,
        TextOnlyAlways
    }

    /// <summary>
    /// Size a tool prefers on a ribbon group.
    /// </summary>
    public enum RibbonToolSize
    {
        Default,
        Large
    }

    /// <summary>
    /// Holds the large-image appearance of a tool.
    /// </summary>
    public class ToolAppearances
    {
        private readonly SharedProps owner;
        private Appearance appearance;

        internal ToolAppearances(SharedProps owner)
        {
            this.owner = owner;
        }

        public Appearance Appearance
        {
            get { return appearance; }
            set
            {
                appearance = value;
                owner.Changed();
            }
        }
    }

    /// <summary>
    /// Settings shared by every instance of a tool.
    /// </summary>
    public class SharedProps
    {
        private readonly ToolBase owner;
        private string caption;
        private bool visible = true;
        private int width;

        internal SharedProps(ToolBase owner)
        {
            this.owner = owner;
            AppearancesLarge = new ToolAppearances(this);
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value; Changed(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changed(); }
        }

        /// <summary>
        /// Width in pixels of combo box tools; 0 keeps the default.
        /// </summary>
        public int Width
        {
            get { return width; }
            set { width = value; Changed(); }
        }

        public ToolAppearances AppearancesLarge { get; }

        public ToolDisplayStyle DisplayStyle { get; set; }

        /// <summary>
        /// Key tip letter (kept; key tips are not shown).
        /// </summary>
        public string KeyTip { get; set; }

        internal void Changed()
        {
            owner.Manager?.ToolChanged(owner.Key);
        }
    }

    /// <summary>
    /// Settings of one placed instance of a tool.
    /// </summary>
    public class InstanceProps
    {
        private readonly ToolBase owner;
        private string caption;

        internal InstanceProps(ToolBase owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// The caption of this instance; null shows the shared caption.
        /// </summary>
        public string Caption
        {
            get { return caption; }
            set { caption = value; owner.Manager?.ToolChanged(owner.Key); }
        }

        public RibbonToolSize PreferredSizeOnRibbon { get; set; }

        /// <summary>
        /// Whether the tool counts as recently used in menus (kept).
        /// </summary>
        public bool RecentlyUsed { get; set; } = true;
    }

    /// <summary>
    /// Base of all tools. A tool in the manager's Tools is a root tool; a tool placed in a group or
    /// menu is an instance that takes its shared properties from the root tool with its key.
    /// </summary>
    public abstract class ToolBase
    {
        private readonly SharedProps sharedProps;
        internal UltraToolbarsManager Manager;
        internal bool IsRoot;
        internal List<ToolStripItem> Items = new List<ToolStripItem>();

        protected ToolBase(string key)
        {
            Key = key;
            sharedProps = new SharedProps(this);
            InstanceProps = new InstanceProps(this);
        }

        public string Key { get; }

        /// <summary>
        /// The properties shared by all instances: those of the root tool with this key.
        /// </summary>
        public SharedProps SharedProps
        {
            get { return Root.sharedProps; }
        }

        /// <summary>
        /// This tool's own shared properties, as the designer code sets them on root tools.
        /// </summary>
        public SharedProps SharedPropsInternal
        {
            get { return sharedProps; }
        }

        public InstanceProps InstanceProps { get; private set; }

        /// <summary>
        /// The instance caption when set, else the shared caption, else the key.
        /// </summary>
        public string CaptionResolved
        {
            get { return InstanceProps.Caption ?? SharedProps.Caption ?? Key; }
        }

        /// <summary>
        /// The root tool of this key, or this tool while it isn't attached to a manager.
        /// </summary>
        internal ToolBase Root
        {
            get
            {
                if (IsRoot || Manager == null)
                    return this;
                ToolBase root = Manager.Tools.Find(Key);
                return root ?? this;
            }
        }

        /// <summary>
        /// A new instance of this tool, sharing its root's properties.
        /// </summary>
        internal ToolBase CreateInstance()
        {
            ToolBase instance = (ToolBase)MemberwiseClone();
            instance.IsRoot = false;
            instance.InstanceProps = new InstanceProps(instance);
            instance.InstanceProps.PreferredSizeOnRibbon = InstanceProps.PreferredSizeOnRibbon;
            instance.ResetInstanceState();
            return instance;
        }

        /// <summary>
        /// Clears what a memberwise copy must not share with the tool it was copied from.
        /// </summary>
        internal virtual void ResetInstanceState()
        {
            Items = new List<ToolStripItem>();
        }

        /// <summary>
        /// The tool strip item for this instance, on a strip or in a drop-down menu.
        /// </summary>
        internal virtual ToolStripItem CreateItem(bool inMenu, bool large)
        {
            ToolStripItem item;
            if (inMenu)
                item = new ToolStripMenuItem();
            else
                item = new ToolStripButton();
            if (large && !inMenu)
            {
                item.TextImageRelation = TextImageRelation.ImageAboveText;
                item.ImageScaling = ToolStripItemImageScaling.None;
            }
            item.Click += (sender, e) => OnClicked();
            return item;
        }

        internal virtual void OnClicked()
        {
            Manager?.RaiseToolClick(this);
        }

        /// <summary>
        /// Brings one of this instance's items in line with its properties.
        /// </summary>
        internal virtual void SyncItem(ToolStripItem item)
        {
            SharedProps shared = SharedProps;
            item.Available = shared.Visible;
            if (item is ToolStripComboBox)
            {
                if (shared.Width > 0)
                    item.Width = shared.Width;
                return;
            }
            item.Text = CaptionResolved;
            Image image = shared.DisplayStyle == ToolDisplayStyle.TextOnlyAlways ? null : shared.AppearancesLarge.Appearance?.ImageResolved;
            item.Image = image;
            item.DisplayStyle = image != null ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Text;
        }
    }

    /// <summary>
    /// A push button tool.
    /// </summary>
    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key)
        {
        }
    }

    /// <summary>
    /// A button that stays pressed or released.
    /// </summary>
    public class StateButtonTool : ToolBase
    {
        private bool isChecked;

        public StateButtonTool(string key) : base(key)
        {
        }

        /// <summary>
        /// Sets the starting state without raising ToolClick.
        /// </summary>
        public void InitializeChecked(bool checkedValue)
        {
            StateButtonTool root = (StateButtonTool)Root;
            root.isChecked = checkedValue;
            Manager?.ToolChanged(Key);
        }

        internal override void OnClicked()
        {
            StateButtonTool root = (StateButtonTool)Root;
            root.isChecked = !root.isChecked;
            Manager?.ToolChanged(Key);
            base.OnClicked();
        }

        internal override void SyncItem(ToolStripItem item)
        {
            base.SyncItem(item);
            bool state = ((StateButtonTool)Root).isChecked;
            if (item is ToolStripButton button)
                button.Checked = state;
            else if (item is ToolStripMenuItem menuItem)
                menuItem.Checked = state;
        }
    }

    /// <summary>
    /// A caption on the strip.
    /// </summary>
    public class LabelTool : ToolBase
    {
        public LabelTool(string key) : base(key)
        {
        }

        internal override ToolStripItem CreateItem(bool inMenu, bool large)
        {
            return new ToolStripLabel();
        }
    }

    /// <summary>
    /// A drop-down list of the items of its ValueList. The list and the chosen value are shared by
    /// all instances.
    /// </summary>
    public class ComboBoxTool : ToolBase
    {
        private ValueList valueList = new ValueList();
        private object value;
        private bool syncing;

        public ComboBoxTool(string key) : base(key)
        {
        }

        /// <summary>
        /// The items offered. A new list keeps the chosen value when the list holds it.
        /// </summary>
        public ValueList ValueList
        {
            get { return ((ComboBoxTool)Root).valueList; }
            set
            {
                ((ComboBoxTool)Root).valueList = value ?? new ValueList();
                Manager?.ToolChanged(Key);
            }
        }

        /// <summary>
        /// The data value of the chosen item, or null.
        /// </summary>
        public object Value
        {
            get { return ((ComboBoxTool)Root).value; }
        }

        /// <summary>
        /// Position in ValueList of the chosen value; -1 when nothing in the list is chosen.
        /// Setting it does not raise ToolValueChanged (only the user's choice does).
        /// </summary>
        public int SelectedIndex
        {
            get
            {
                ComboBoxTool root = (ComboBoxTool)Root;
                List<ValueListItem> items = root.valueList.ValueListItems.items;
                for (int i = 0; i < items.Count; i++)
                    if (Equals(items[i].DataValue, root.value))
                        return i;
                return -1;
            }
            set
            {
                ComboBoxTool root = (ComboBoxTool)Root;
                List<ValueListItem> items = root.valueList.ValueListItems.items;
                root.value = value >= 0 && value < items.Count ? items[value].DataValue : null;
                Manager?.ToolChanged(Key);
            }
        }

        internal override ToolStripItem CreateItem(bool inMenu, bool large)
        {
            ToolStripComboBox combo = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            combo.SelectedIndexChanged += (sender, e) =>
            {
                if (syncing) return;
                ComboBoxTool root = (ComboBoxTool)Root;
                List<ValueListItem> items = root.valueList.ValueListItems.items;
                int index = combo.SelectedIndex;
                root.value = index >= 0 && index < items.Count ? items[index].DataValue : null;
                Manager?.RaiseToolValueChanged(this);
            };
            return combo;
        }

        internal override void SyncItem(ToolStripItem item)
        {
            base.SyncItem(item);
            if (!(item is ToolStripComboBox combo))
                return;
            syncing = true;
            try
            {
                combo.Items.Clear();
                foreach (ValueListItem entry in ValueList.ValueListItems)
                    combo.Items.Add(entry.DisplayText);
                combo.MaxDropDownItems = Math.Max(1, ValueList.MaxDropDownItems);
                combo.SelectedIndex = SelectedIndex;
            }
            finally
            {
                syncing = false;
            }
        }
    }

    /// <summary>
    /// A text box tool; here it acts as a button raising ToolClick.
    /// </summary>
    public class TextBoxTool : ToolBase
    {
        public TextBoxTool(string key) : base(key)
        {
        }
    }

    /// <summary>
    /// A font list tool; here it acts as a button raising ToolClick.
    /// </summary>
    public class FontListTool : ToolBase
    {
        public FontListTool(string key) : base(key)
        {
        }
    }

    /// <summary>
    /// A gallery tool; here it acts as a button raising ToolClick.
    /// </summary>
    public class PopupGalleryTool : ToolBase
    {
        public PopupGalleryTool(string key) : base(key)
        {
        }
    }

    /// <summary>
    /// A colour picker tool; here it acts as a button raising ToolClick.
    /// </summary>
    public class PopupColorPickerTool : ToolBase
    {
        public PopupColorPickerTool(string key) : base(key)
        {
        }
    }

    /// <summary>
    /// A drop-down menu of tools. The menu's tools belong to the root tool, so every instance shows
    /// the same menu; it is rebuilt each time it opens.
    /// </summary>
    public class PopupMenuTool : ToolBase
    {
        private ToolsCollection tools;

        public PopupMenuTool(string key) : base(key)
        {
            tools = new ToolsCollection(this);
        }

        /// <summary>
        /// The tools of the menu.
        /// </summary>
        public ToolsCollection Tools
        {
            get { return ((PopupMenuTool)Root).tools; }
        }

        internal override void ResetInstanceState()
        {
            base.ResetInstanceState();
            tools = new ToolsCollection(this);
        }

        internal override ToolStripItem CreateItem(bool inMenu, bool large)
        {
            ToolStripDropDownItem item;
            if (inMenu)
                item = new ToolStripMenuItem();
            else
                item = new ToolStripDropDownButton();
            if (large && !inMenu)
            {
                item.TextImageRelation = TextImageRelation.ImageAboveText;
                item.ImageScaling = ToolStripItemImageScaling.None;
            }
            item.DropDownOpening += (sender, e) => Manager?.FillMenu(item, Tools);
            Manager?.FillMenu(item, Tools);
            return item;
        }
    }

    /// <summary>
    /// The tools of the manager (root tools), of a ribbon group or of a menu (instances).
    /// </summary>
    public class ToolsCollection : IEnumerable<ToolBase>
    {
        private readonly List<ToolBase> tools = new List<ToolBase>();
        private readonly UltraToolbarsManager rootOwner;
        private readonly ToolBase toolOwner;

        /// <summary>
        /// The manager's own collection of root tools.
        /// </summary>
        internal ToolsCollection(UltraToolbarsManager manager)
        {
            rootOwner = manager;
        }

        /// <summary>
        /// The collection of a group, menu area or menu tool.
        /// </summary>
        internal ToolsCollection(ToolBase owner = null)
        {
            toolOwner = owner;
        }

        internal UltraToolbarsManager Manager;

        /// <summary>
        /// The tool with that key; throws when there is none.
        /// </summary>
        public ToolBase this[string key]
        {
            get
            {
                ToolBase tool = Find(key);
                if (tool == null)
                    throw new KeyNotFoundException("No tool with key '" + key + "'.");
                return tool;
            }
        }

        public ToolBase this[int index]
        {
            get { return tools[index]; }
        }

        public int Count
        {
            get { return tools.Count; }
        }

        public bool Contains(string key)
        {
            return Find(key) != null;
        }

        /// <summary>
        /// Adds a tool. Outside the manager's own collection, adding a root tool places a new
        /// instance of it.
        /// </summary>
        public void Add(ToolBase tool)
        {
            if (rootOwner != null)
            {
                tool.IsRoot = true;
                tool.Manager = rootOwner;
                tools.Add(tool);
                return;
            }
            ToolBase placed = tool.IsRoot ? tool.CreateInstance() : tool;
            placed.Manager = placed.Manager ?? Manager ?? toolOwner?.Manager;
            tools.Add(placed);
        }

        public void AddRange(ToolBase[] range)
        {
            foreach (ToolBase tool in range)
                Add(tool);
        }

        public void Clear()
        {
            tools.Clear();
        }

        internal ToolBase Find(string key)
        {
            foreach (ToolBase tool in tools)
                if (tool.Key == key)
                    return tool;
            return null;
        }

        public IEnumerator<ToolBase> GetEnumerator()
        {
            return tools.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
