// Stand-in for the Majestic12 HTML parser's HTMLchunk (outside library, not to be had here).
using System;
using System.Collections;

namespace Majestic12
{
    /// <summary>
    /// One piece of a page, in the order it stands in the page.
    /// </summary>
    public class HTMLchunk
    {
        /// <summary>What this chunk is.</summary>
        public HTMLchunkType oType;

        /// <summary>Lower-case tag name for tags and scripts; blank for declarations, text and comments.</summary>
        public string sTag = string.Empty;

        /// <summary>True for a tag that gets no close tag: written as &lt;x/&gt;, an empty element such as br or img, or a declaration.</summary>
        public bool bClosure;

        /// <summary>The raw (not entity-decoded) text of a Text chunk, the body of a Comment, or the source of a Script.</summary>
        public string oHTML = string.Empty;

        /// <summary>Attribute name (lower case, looked up in any case) to its raw value; "" for an attribute without a value.</summary>
        public Hashtable oParams = new Hashtable(StringComparer.OrdinalIgnoreCase);

        internal HTMLchunk(HTMLchunkType type)
        {
            oType = type;
        }
    }
}
