/*
 * Binding list of NamedRegex items with a shorthand Add and a copying Clone.
 */
using System;

using IxroTro.Core.Binding;

namespace IxroTro.WebTools
{
    public class NamedRegexCollection : EnhancedBindingList<NamedRegex>, ICloneable
    {
        public NamedRegex Add(string name, string expression, bool enabled)
        {
            NamedRegex namedExpression = new NamedRegex(name, expression, enabled);
            this.Add(namedExpression);
            return namedExpression;
        }

        #region ICloneable Members
        /// <summary>
        /// Builds a new list holding each item's own Clone, in the same order.
        /// </summary>
        object ICloneable.Clone()
        {
            NamedRegexCollection list = new NamedRegexCollection();

            foreach(NamedRegex namedRegex in this)
                list.Add((NamedRegex)((ICloneable)namedRegex).Clone());

            return list;
        }
        #endregion
    }
}
