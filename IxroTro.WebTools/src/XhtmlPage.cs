/*
 * Turns HTML text, from a string or from an HTTP response body, into an XmlDocument rooted at a
 * "wrapper" element, using the Majestic12 chunk parser. Load resets the document and Errors.
 * ParseChunk then reads chunks in order and calls itself for each open element to build nested
 * nodes, recording in Errors any tag, attribute or nesting it cannot map to XML. XmlDoc,
 * CompactXml and FormattedXml read the result and need a prior Load.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Xml;
using Majestic12;
using IxroTro.WebRequester;
using System.IO;
  
namespace IxroTro.WebTools
{
    public class XhtmlPage
    {
        /// <summary>
        /// Messages from the most recent parse; they are cleared at the start of Load(string,
        /// Encoding).
        /// </summary>
        public List<string> Errors = new List<string>();

        private XmlDocument _XmlDoc;
        public XmlDocument XmlDoc
        {
            get { return _XmlDoc; }
        }

        public void Load(HttpWebResponse response)
        {
            // The body is decoded with the header's charset (UTF-8 when there is none); the text is
            // then parsed as UTF-8 by Load(string, Encoding).
            var encoding = WebRequestUtilities.GetHeaderEncoding(response);
            string html;
            using (var responseStream = response.GetResponseStream())
            {
                using (var streamReader = new StreamReader(responseStream, encoding ?? Encoding.UTF8))
                {
                    html = streamReader.ReadToEnd();
                }
            }

            Load(html, encoding);
        }

        public void Load(String html, Encoding encoding)
        {
            HTMLparser parser = new HTMLparser();
            // A new document is made before parsing, so if parsing throws, XmlDoc holds the
            // partial new document rather than the previous one. The finally block still closes
            // the parser.
            _XmlDoc = new XmlDocument();
            Errors.Clear();

            try
            {
                parser.SetChunkHashMode(true);
                // The string is re-encoded as UTF-8 bytes and the parser is told to read UTF-8, so
                // the decoding matches this encoding whatever the page's own charset was.
                parser.SetEncoding(Encoding.UTF8);
                parser.Init(Encoding.UTF8.GetBytes(html));
                parser.SetEncoding(Encoding.UTF8);

                // All content goes under one element because an XmlDocument allows only one root
                // element, while HTML can have several top-level nodes.
                XmlElement wrapper = _XmlDoc.CreateElement("wrapper");
                _XmlDoc.AppendChild(wrapper);

                // Parse Chunks
                ParseChunk(parser, wrapper, Errors);
            }
            finally
            {
                parser.Close();
            }
        }

        public string CompactXml()
        {
            return _XmlDoc.OuterXml;
        }

        public string FormattedXml()
        {
            StringWriter sw = new StringWriter();
            // Serialises through an XmlTextWriter into a string, with attribute values in double
            // quotes.
            XmlTextWriter xw = new XmlTextWriter(sw);
            xw.Formatting = Formatting.None;
            xw.Indentation = 4;
            xw.IndentChar = ' ';
            xw.QuoteChar = '\"';
            
            _XmlDoc.WriteTo(xw);

            xw.Flush();

            return sw.ToString();
        }

        /// <summary>
        /// Reads chunks until input ends or a close tag ends this node. It returns null when the
        /// node closed normally or input ended. It returns a tag name when a close tag belongs to
        /// an ancestor with that name, and callers pass that name up until that ancestor is
        /// reached.
        /// </summary>
        private String ParseChunk(HTMLparser parser, XmlNode node, List<String> errors)
        {
            HTMLchunk chunk = null;
            while ((chunk = parser.ParseNext()) != null)
            {
                // Nodes are created from the owning document, whether node is the document itself
                // or an element inside it.
                XmlDocument doc = (node is XmlDocument) ? (XmlDocument)node : node.OwnerDocument;

                switch (chunk.oType)
                {
                    case HTMLchunkType.OpenTag:
                        // Chunks with a blank tag name, such as doctypes and entities, are
                        // recorded with their parameters and are not added to the tree.
                        if (String.IsNullOrEmpty(chunk.sTag))
                        {
                            errors.Add("Blank Tag");
                            foreach (String key in chunk.oParams.Keys)
                            {
                                errors.Add("Param: " + key + "=" + chunk.oParams[key].ToString());
                            }

                            if (chunk.oParams.ContainsKey("name"))
                            {
                                errors.Add("Unhandled Processing Instruction");
                            }
                            else if (chunk.oParams.ContainsKey("ENTITY"))
                            {
                                errors.Add("Unhandled ENTITY");
                            }
                            else if (chunk.oParams.ContainsKey("doctype"))
                            {
                                errors.Add("Unhandled doctype");
                            }
                            else
                            {
                                errors.Add("Unhandled Blank Tag");
                            }
                        }
                        else if (chunk.sTag.StartsWith("?"))
                        {
                            // Declarations such as "<?xml ...?>" are recorded and dropped.
                            errors.Add("Unhandled ?xml declaration");
                        }
                        else
                        {
                            // A tag or attribute name that is not a valid XML name is listed in
                            // errors and left out; the tag's content goes on into this node.
                            XmlElement element;
                            try
                            {
                                element = doc.CreateElement(chunk.sTag);
                            }
                            catch (XmlException)
                            {
                                errors.Add("Invalid tag name: <" + chunk.sTag + ">");
                                break;
                            }

                            foreach (String key in chunk.oParams.Keys)
                            {
                                try
                                {
                                    element.SetAttribute(key, chunk.oParams[key].ToString());
                                }
                                catch (XmlException)
                                {
                                    errors.Add("Invalid attribute name: " + key + " in <" + chunk.sTag + ">");
                                }
                            }

                            node.AppendChild(element);

                            // Self-closing tags get no children; other tags recurse, so the
                            // content that follows nests inside them.
                            if (!chunk.bClosure)
                            {
                                String missmatch = ParseChunk(parser, element, errors);
                                // Mismatched closes propagate upward until the ancestor with that
                                // name, which they close.
                                if (missmatch != null && node.Name != missmatch)
                                {
                                    errors.Add("Tag missmatch: " + node.Name);
                                    return missmatch;
                                }
                                // Example: for "<div><p>x</div>", the close of div is read inside
                                // p's call and returns "div". div's own call then sees its name,
                                // treats itself as closed, and returns null to its parent.
                                if (missmatch != null) return null;
                            }
                        }
                        break;
                    case HTMLchunkType.CloseTag:
                        if (node.Name != chunk.sTag)
                        {
                            errors.Add("Tag MISSMATCH: got <" + chunk.sTag + "> and expected <" + node.Name + ">");
                            // A close tag that no open element matches is skipped, and this node
                            // goes on; otherwise the open elements unwind to the one it closes.
                            for (XmlNode open = node.ParentNode; open != null; open = open.ParentNode)
                            {
                                if (open.Name == chunk.sTag)
                                    return chunk.sTag;
                            }
                            break;
                        }
                        // A matching close ends this node's loop and returns control to the
                        // parent's call.
                        return null;

                    case HTMLchunkType.Comment:
                        XmlComment comment = doc.CreateComment(chunk.oHTML);
                        node.AppendChild(comment);
                        break;
                    case HTMLchunkType.Script:
                        XmlElement script = doc.CreateElement(chunk.sTag);
                        foreach (String key in chunk.oParams.Keys)
                        {
                            try
                            {
                                script.SetAttribute(key, chunk.oParams[key].ToString());
                            }
                            catch (XmlException)
                            {
                                errors.Add("Invalid attribute name: " + key + " in <" + chunk.sTag + ">");
                            }
                        }
                        // Script bodies go into CDATA so that their text is not parsed as markup.
                        XmlCDataSection cdata = doc.CreateCDataSection(chunk.oHTML);
                        script.AppendChild(cdata);
                        node.AppendChild(script);
                        break;
                    case HTMLchunkType.Text:
                        XmlText text = doc.CreateTextNode(chunk.oHTML);
                        node.AppendChild(text);
                        break;
                }
            }

            return null;
        }
    }
}
