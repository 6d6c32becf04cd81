using IxroTro.Core.Binding;

namespace IxroTro.WebTools
{
    /// <summary>
    /// An ordered list of Replacers, applied one after another to an address.
    /// </summary>
    public class ReplacerCollection : EnhancedBindingList<Replacer>
    {
        public Replacer Add(string expression, string newValue, bool enabled)
        {
            Replacer replacer = new Replacer(expression, newValue, enabled);
            Add(replacer);
            return replacer;
        }

        /// <summary>
        /// Runs each active Replacer in order over the text, each on the result of the one before.
        /// </summary>
        public string Replace(string source)
        {
            string result = source;
            foreach (Replacer replacer in this)
                if (replacer.Active)
                    result = replacer.Replace(result);
            return result;
        }
    }
}
