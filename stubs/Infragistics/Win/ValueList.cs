// Stands in for the vendor's Infragistics.Win value lists (ValueList, ValueListItem,
// BindableValueList). How far it goes: a list of data value / display text pairs that the stand-in
// grid uses to show a column's values as text and to fill its drop-down editor, and that the stand-in
// combo box tool shows; a BindableValueList reads its pairs from a bound list each time it is asked.
// The vendor's sorting, appearances and drop-down styles of the list itself are not there.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win
{
    /// <summary>
    /// Anything a grid column can take as its drop-down list.
    /// </summary>
    public interface IValueList
    {
        /// <summary>
        /// Index of the item picked (or typed) in the cell being edited; -1 when none matches.
        /// </summary>
        int SelectedItemIndex { get; set; }
    }

    /// <summary>
    /// What the stand-in controls read from a value list.
    /// </summary>
    internal interface IValueListSource
    {
        IList<ValueListItem> GetItems();
    }

    /// <summary>
    /// One entry of a value list: the stored value and the text shown for it.
    /// </summary>
    public class ValueListItem
    {
        public ValueListItem(object dataValue, string displayText)
        {
            DataValue = dataValue;
            DisplayText = displayText ?? Convert.ToString(dataValue);
        }

        public object DataValue { get; }

        /// <summary>
        /// The text shown; the value as text when none was given.
        /// </summary>
        internal string DisplayText { get; }

        /// <summary>
        /// The bound record the item was made from (bindable lists only).
        /// </summary>
        public object ListObject { get; internal set; }
    }

    /// <summary>
    /// The items of a ValueList, in order.
    /// </summary>
    public class ValueListItemsCollection : IEnumerable<ValueListItem>
    {
        internal readonly List<ValueListItem> items = new List<ValueListItem>();

        /// <summary>
        /// Adds a value with its display text and returns the new item.
        /// </summary>
        public ValueListItem Add(object dataValue, string displayText)
        {
            ValueListItem item = new ValueListItem(dataValue, displayText);
            items.Add(item);
            return item;
        }

        public void Add(ValueListItem item)
        {
            items.Add(item);
        }

        /// <summary>
        /// Removes the item at the given position.
        /// </summary>
        public void Remove(int index)
        {
            items.RemoveAt(index);
        }

        public IEnumerator<ValueListItem> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// A fixed list of value / text pairs.
    /// </summary>
    public class ValueList : IValueList, IValueListSource
    {
        public ValueList()
        {
        }

        /// <summary>
        /// The designer's form: the number only identifies the list.
        /// </summary>
        public ValueList(int key)
        {
            Key = key.ToString();
        }

        internal ValueList(string key)
        {
            Key = key;
        }

        internal string Key { get; }

        public ValueListItemsCollection ValueListItems { get; } = new ValueListItemsCollection();

        /// <summary>
        /// Rows the drop-down shows before it scrolls.
        /// </summary>
        public int MaxDropDownItems { get; set; } = 8;

        public int SelectedItemIndex { get; set; } = -1;

        IList<ValueListItem> IValueListSource.GetItems()
        {
            return ValueListItems.items;
        }
    }

    /// <summary>
    /// A value list whose items come from the records of a bound list: the text from one property,
    /// the value from another.
    /// </summary>
    public class BindableValueList : IValueList, IValueListSource
    {
        private readonly object dataSource;
        private readonly string dataMember;
        private readonly string displayMember;
        private readonly string valueMember;

        /// <summary>
        /// bindingContextControl is the control whose binding context the vendor used; the records
        /// are read straight from dataSource here.
        /// </summary>
        public BindableValueList(object dataSource, string dataMember, string displayMember, string valueMember, Control bindingContextControl)
        {
            this.dataSource = dataSource;
            this.dataMember = dataMember;
            this.displayMember = displayMember;
            this.valueMember = valueMember;
        }

        public int SelectedItemIndex { get; set; } = -1;

        /// <summary>
        /// The same position as SelectedItemIndex.
        /// </summary>
        public int SelectedIndex
        {
            get { return SelectedItemIndex; }
            set { SelectedItemIndex = value; }
        }

        /// <summary>
        /// The item made from the record at that position of the bound list.
        /// </summary>
        public ValueListItem GetItemWithListIndex(int index)
        {
            return ReadItems()[index];
        }

        IList<ValueListItem> IValueListSource.GetItems()
        {
            return ReadItems();
        }

        private List<ValueListItem> ReadItems()
        {
            IList list = ListBindingHelper.GetList(dataSource, string.IsNullOrEmpty(dataMember) ? null : dataMember) as IList;
            List<ValueListItem> result = new List<ValueListItem>();
            if (list == null)
                return result;
            PropertyDescriptorCollection properties = ListBindingHelper.GetListItemProperties(list);
            PropertyDescriptor display = string.IsNullOrEmpty(displayMember) ? null : properties.Find(displayMember, true);
            PropertyDescriptor value = string.IsNullOrEmpty(valueMember) ? null : properties.Find(valueMember, true);
            foreach (object record in list)
            {
                object dataValue = value != null ? value.GetValue(record) : record;
                object text = display != null ? display.GetValue(record) : dataValue;
                result.Add(new ValueListItem(dataValue, Convert.ToString(text)) { ListObject = record });
            }
            return result;
        }
    }
}
