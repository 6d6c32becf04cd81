// Stand-in for the Majestic12 HTML parser's HTMLchunkType (outside library, not to be had here).
namespace Majestic12
{
    /// <summary>
    /// What a chunk handed out by HTMLparser.ParseNext is.
    /// </summary>
    public enum HTMLchunkType
    {
        /// <summary>Markup text between tags.</summary>
        Text,
        /// <summary>A start tag, or a declaration such as &lt;!DOCTYPE ...&gt; (blank sTag) or &lt;?xml ...?&gt; (sTag "?xml").</summary>
        OpenTag,
        /// <summary>An end tag written in the page.</summary>
        CloseTag,
        /// <summary>A comment; oHTML is the text between &lt;!-- and --&gt;.</summary>
        Comment,
        /// <summary>A whole script element: its attributes in oParams and its source in oHTML.</summary>
        Script
    }
}
