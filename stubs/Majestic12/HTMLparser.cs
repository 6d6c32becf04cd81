// Stand-in for the Majestic12 HTML parser (outside library, not to be had here): the parsing is
// done by HtmlAgilityPack and its document is handed out again as chunks in page order.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using HtmlAgilityPack;

namespace Majestic12
{
    /// <summary>
    /// Reads a page given as bytes and hands out its chunks one by one through ParseNext.
    /// </summary>
    public class HTMLparser
    {
        private Encoding _Encoding = Encoding.UTF8;
        private byte[] _Html;
        private List<KeyValuePair<int, HTMLchunk>> _Chunks;
        private int _Next;

        /// <summary>
        /// Whether attributes are wanted in HTMLchunk.oParams; they are always put there.
        /// </summary>
        public bool ChunkHashMode { get; private set; }

        public void SetChunkHashMode(bool hashMode)
        {
            ChunkHashMode = hashMode;
        }

        /// <summary>
        /// The encoding the bytes given to Init are read with; it may be set before or after Init,
        /// up to the first ParseNext.
        /// </summary>
        public void SetEncoding(Encoding encoding)
        {
            _Encoding = encoding;
        }

        public void Init(byte[] html)
        {
            _Html = html;
            _Chunks = null;
            _Next = 0;
        }

        /// <summary>
        /// The next chunk of the page, or null at its end (and after Close).
        /// </summary>
        public HTMLchunk ParseNext()
        {
            if (_Html == null)
            {
                return null;
            }
            if (_Chunks == null)
            {
                Parse(_Encoding.GetString(_Html));
            }
            return _Next < _Chunks.Count ? _Chunks[_Next++].Value : null;
        }

        public void Close()
        {
            _Html = null;
            _Chunks = null;
        }

        private void Parse(string html)
        {
            HtmlDocument document = new HtmlDocument();
            document.LoadHtml(html);
            _Chunks = new List<KeyValuePair<int, HTMLchunk>>();
            foreach (HtmlNode node in document.DocumentNode.ChildNodes)
            {
                AddNode(node);
            }
            // A close tag with no open element is left out of the document, but it stands in the page.
            foreach (HtmlParseError error in document.ParseErrors)
            {
                if (error.Code == HtmlParseErrorCode.TagNotOpened)
                {
                    HTMLchunk close = new HTMLchunk(HTMLchunkType.CloseTag);
                    close.sTag = error.SourceText.Trim('<', '/', '>', ' ', '\t', '\r', '\n').ToLowerInvariant();
                    Add(error.StreamPosition, close);
                }
            }
            // The document may move misnested elements, so the chunks are put back in page order.
            _Chunks = _Chunks.OrderBy(c => c.Key).ToList();
        }

        private void Add(int position, HTMLchunk chunk)
        {
            _Chunks.Add(new KeyValuePair<int, HTMLchunk>(position, chunk));
        }

        private void AddNode(HtmlNode node)
        {
            HTMLchunk chunk;
            switch (node.NodeType)
            {
                case HtmlNodeType.Text:
                    chunk = new HTMLchunk(HTMLchunkType.Text);
                    chunk.oHTML = ((HtmlTextNode)node).Text;
                    Add(node.OuterStartIndex, chunk);
                    break;
                case HtmlNodeType.Comment:
                    Add(node.OuterStartIndex, CommentChunk(((HtmlCommentNode)node).Comment));
                    break;
                case HtmlNodeType.Element:
                    bool script = node.Name == "script";
                    chunk = new HTMLchunk(script ? HTMLchunkType.Script : HTMLchunkType.OpenTag);
                    chunk.sTag = node.Name;
                    foreach (HtmlAttribute attribute in node.Attributes)
                    {
                        if (!chunk.oParams.ContainsKey(attribute.Name))
                        {
                            chunk.oParams.Add(attribute.Name, attribute.Value ?? string.Empty);
                        }
                    }
                    // An element closed by "/>" or an empty one (br, img...) ends at itself.
                    chunk.bClosure = script || node.EndNode == node;
                    Add(node.OuterStartIndex, chunk);
                    if (script)
                    {
                        chunk.oHTML = node.InnerHtml;
                        break;
                    }
                    foreach (HtmlNode child in node.ChildNodes)
                    {
                        AddNode(child);
                    }
                    // Only a close tag written in the page is handed out, not one the document implied.
                    if (node.EndNode != null && node.EndNode != node && node.EndNode.OuterStartIndex >= 0)
                    {
                        HTMLchunk close = new HTMLchunk(HTMLchunkType.CloseTag);
                        close.sTag = node.Name;
                        Add(node.EndNode.OuterStartIndex, close);
                    }
                    break;
            }
        }

        /// <summary>
        /// A comment, or a declaration: &lt;!DOCTYPE html&gt; gives a blank tag with the parameter
        /// DOCTYPE = "html", and &lt;?xml ...?&gt; gives the tag "?xml".
        /// </summary>
        private static HTMLchunk CommentChunk(string text)
        {
            HTMLchunk chunk;
            if (text.StartsWith("<!--"))
            {
                chunk = new HTMLchunk(HTMLchunkType.Comment);
                int end = text.EndsWith("-->") && text.Length >= 7 ? text.Length - 3 : text.Length;
                chunk.oHTML = text.Substring(4, end - 4);
                return chunk;
            }
            chunk = new HTMLchunk(HTMLchunkType.OpenTag);
            chunk.bClosure = true;
            bool instruction = text.StartsWith("<?");
            string body = text.Substring(instruction ? 2 : Math.Min(2, text.Length)).TrimEnd('>').TrimEnd('?').Trim();
            int space = body.IndexOfAny(new char[] { ' ', '\t', '\r', '\n' });
            string name = space < 0 ? body : body.Substring(0, space);
            string rest = space < 0 ? string.Empty : body.Substring(space + 1).Trim();
            if (instruction)
            {
                chunk.sTag = "?" + name;
            }
            else if (name.Length > 0)
            {
                chunk.oParams.Add(name, rest);
            }
            return chunk;
        }
    }
}
