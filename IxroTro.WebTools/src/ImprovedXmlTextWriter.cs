using System.Text;
using System.Xml;

namespace IxroTro.WebTools
{
    /// <summary>
    /// An XmlTextWriter onto a file that lays its elements out one to a line, indented, so an
    /// exported sheet can also be read as text.
    /// </summary>
    public class ImprovedXmlTextWriter : XmlTextWriter
    {
        public ImprovedXmlTextWriter(string path, Encoding encoding)
            : base(path, encoding)
        {
            Formatting = Formatting.Indented;
            Indentation = 1;
            IndentChar = '\t';
        }
    }
}
