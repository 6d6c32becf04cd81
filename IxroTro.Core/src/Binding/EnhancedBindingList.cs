using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace IxroTro.Core.Binding
{
    /// <summary>
    /// A BindingList that a grid can sort by any column, and that reads and writes its items as
    /// XML. Sorting compares the property's values; null counts as the smallest value, so it comes
    /// first when ascending, except for the property names in ReverseSortNulls, where it counts as
    /// the largest. In XML each item is one element named after the item type, holding what the
    /// item's own IXmlSerializable writes; the caller writes the element around the list.
    /// </summary>
    public class EnhancedBindingList<T> : BindingList<T>, IXmlSerializable
    {
        private bool _IsSorted;
        private PropertyDescriptor _SortProperty;
        private ListSortDirection _SortDirection;

        /// <summary>
        /// Names of the properties whose nulls sort to the other end.
        /// </summary>
        protected readonly List<string> ReverseSortNulls = new List<string>();

        #region Sorting

        protected override bool SupportsSortingCore
        {
            get { return true; }
        }

        protected override bool IsSortedCore
        {
            get { return _IsSorted; }
        }

        protected override PropertyDescriptor SortPropertyCore
        {
            get { return _SortProperty; }
        }

        protected override ListSortDirection SortDirectionCore
        {
            get { return _SortDirection; }
        }

        /// <summary>
        /// The sort is stable: items with equal values keep their order.
        /// </summary>
        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            IComparer<object> comparer = new ValueComparer(ReverseSortNulls.Contains(prop.Name));
            List<T> sorted = direction == ListSortDirection.Ascending
                ? Items.OrderBy(item => prop.GetValue(item), comparer).ToList()
                : Items.OrderByDescending(item => prop.GetValue(item), comparer).ToList();
            for (int i = 0; i < sorted.Count; i++)
                Items[i] = sorted[i];

            _SortProperty = prop;
            _SortDirection = direction;
            _IsSorted = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override void RemoveSortCore()
        {
            _IsSorted = false;
            _SortProperty = null;
        }

        private class ValueComparer : IComparer<object>
        {
            private readonly bool _NullsHigh;

            public ValueComparer(bool nullsHigh)
            {
                _NullsHigh = nullsHigh;
            }

            public int Compare(object x, object y)
            {
                if (x == null || y == null)
                {
                    if (x == y) return 0;
                    return (x == null) == _NullsHigh ? 1 : -1;
                }
                IComparable comparable = x as IComparable;
                if (comparable != null)
                    return comparable.CompareTo(y);
                return string.Compare(x.ToString(), y.ToString(), StringComparison.CurrentCulture);
            }
        }

        #endregion

        #region IXmlSerializable

        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Reads the element the reader stands on and adds one item for each child element. Items
        /// are made through AddNew, so a subclass can attach them in OnAddingNew before they read
        /// themselves.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return;
            }

            reader.ReadStartElement();
            reader.MoveToContent();
            while (reader.NodeType != XmlNodeType.EndElement)
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    T item = AddNew();
                    ((IXmlSerializable)item).ReadXml(reader);
                    EndNew(Count - 1);
                }
                else
                {
                    reader.Skip();
                }
                reader.MoveToContent();
            }
            reader.ReadEndElement();
        }

        public void WriteXml(XmlWriter writer)
        {
            string elementName = typeof(T).Name;
            foreach (T item in this)
            {
                writer.WriteStartElement(elementName);
                ((IXmlSerializable)item).WriteXml(writer);
                writer.WriteEndElement();
            }
        }

        #endregion
    }
}
