using System.Collections.Generic;

namespace IxroTro.WebTools.BackLinks
{
    /// <summary>
    /// The duplicate page patterns by linking domain (as BackLinkDomain.Name gives it).
    /// </summary>
    public class BackLinkPageDuplicatePatternCollection : Dictionary<string, List<BackLinkPageDuplicatePattern>>
    {
        public void Add(BackLinkPageDuplicatePattern pattern)
        {
            List<BackLinkPageDuplicatePattern> patterns;
            if (!TryGetValue(pattern.Domain, out patterns))
                Add(pattern.Domain, patterns = new List<BackLinkPageDuplicatePattern>());
            patterns.Add(pattern);
        }
    }
}
