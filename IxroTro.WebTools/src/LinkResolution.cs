/*
 * LinkAddress stores a link as a parsed Uri plus a separate unique key from a Verifier. It derives
 * the file name, extension and host from the parsed Uri, sorts links by the unique key, and writes
 * and reads both values through XmlSerializer using its own ReadXml and WriteXml. KeyPhraseFilter
 * decides whether a KeyPhrase passes checks on enabled state, conversion rate and text. Its static
 * Match implements a small search syntax of plain, '+' required and '-' excluded terms, which
 * IncludeItem applies to both the phrase and the notes. The two types share nothing beyond the
 * namespace.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;

namespace IxroTro.WebTools
{
	public class LinkAddress : IComparable<LinkAddress>, IXmlSerializable, IComparable
	{ 
		#region Properties

		private Uri _OriginalUri;
		/// <summary>
		/// XmlSerializer creates the object through this constructor before calling ReadXml, and
		/// both URIs stay null until then.
		/// </summary>
		public LinkAddress() { }
		public LinkAddress(string address, Uri baseUri, IxroTro.WebTools.Verifier verifier)
		{
			if (!String.IsNullOrEmpty(address))
			{
				try
				{
					if (baseUri != null)
						_OriginalUri = new Uri(baseUri, address);
					else
						_OriginalUri = new Uri(address);
				}
				catch (Exception) { }
			}
			_UniqueUri = verifier.GenerateUniqueUri(address, baseUri);
		}
		public Uri OriginalUri
		{
			get
			{
				return _OriginalUri;
			}
			set
			{
				_OriginalUri = value;
			}
		}


		/// <summary>
		/// Falls back to UniqueUri when the address could not be parsed, so callers get some text
		/// for every link.
		/// </summary>
		public string Uri
		{
			get
			{
				if (OriginalUri == null)
					return UniqueUri;
				else
					return OriginalUri.ToString();

			}
		}

		/// <summary>
		/// Unique Uri, This is typically the same as Uri, but could contain slight differences such as scheme.
		/// </summary>
		private string _UniqueUri;
		public string UniqueUri
		{
			get
			{
				return _UniqueUri;
			}
			set
			{
				_UniqueUri = value;
			}
		}


		/// <summary>
		/// The FileName portion of OriginalUri
		/// </summary>
		public string FileName
		{
			get
			{
				if (_OriginalUri != null)
				{
					string path = _OriginalUri.AbsolutePath;
					string pathId = path;
					if (pathId.IndexOf("/") != -1)
						pathId = path.Substring(pathId.LastIndexOf("/") + 1);
					if (pathId.IndexOf("\\") != -1)
						pathId = path.Substring(pathId.LastIndexOf("\\") + 1);
					return pathId;
				}

				return string.Empty;
			}
		}

		/// <summary>
		/// Extension portion of OriginalUri
		/// </summary>
		public string Extension
		{
			get
			{
				// Lower-cased text after the last dot, so 'Report.PDF' gives 'pdf'; a name without
				// a dot gives an empty string.
				string fileName = this.FileName;
				if (fileName != null && fileName.Contains("."))
				{
					return fileName.Substring(fileName.LastIndexOf(".") + 1).ToLower();
				}
				return string.Empty;
			}
		}

		string _Host;
		/// <summary>
		/// Host Name portion of OriginalUri
		/// </summary>
		public string Host
		{
			get
			{
				// Host is computed on first read and cached, so assigning OriginalUri afterwards
				// does not change it.
				if (_Host == null)
				{
					if (_OriginalUri != null)
						_Host = _OriginalUri.Host;
					else
						_Host = String.Empty;
				}
				return _Host;
			}
		}
		#endregion
		#region IComparable<LinkAddress> Members

		int IComparable<LinkAddress>.CompareTo(LinkAddress other)
		{
			// Sorting uses UniqueUri only, with a culture-sensitive string comparison; a null
			// UniqueUri on this instance throws NullReferenceException.
			return UniqueUri.CompareTo(other.UniqueUri);
		}

		#endregion
		#region IXmlSerializable Members

		System.Xml.Schema.XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		void IXmlSerializable.ReadXml(System.Xml.XmlReader reader)
		{
			// A self-closing element has no children, so it is skipped whole and the object keeps
			// its defaults.
			if (reader.IsEmptyElement)
			{
				reader.Skip();
				return;
			}
			reader.ReadStartElement();
			while (reader.NodeType != XmlNodeType.EndElement)
			{
				// Empty child elements are skipped too, so '<OriginalUri />' leaves OriginalUri
				// null instead of reading an empty string.
				if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
				{
					switch (reader.Name)
					{
						case "OriginalUri":
							string s = reader.ReadElementContentAsString();
							if (!String.IsNullOrEmpty(s))
								this.OriginalUri = new Uri(s);
							else
								this.OriginalUri = null;
							break;
						case "UniqueUri":
							this.UniqueUri = reader.ReadElementContentAsString();
							break;
						default:
							reader.Skip();
							break;
					}
				}
				else
				{
					reader.Skip();
				}
				// Moves past whitespace and comments so the loop condition sees the next element
				// or the parent's end tag.
				reader.MoveToContent();
			}
			reader.ReadEndElement();
		}

		void IXmlSerializable.WriteXml(System.Xml.XmlWriter writer)
		{
			try
			{
				// AbsoluteUri throws for a relative Uri. The fallback then writes the text the Uri
				// was built from, and only if that also fails is the error wrapped and rethrown.
				writer.WriteElementString("OriginalUri", OriginalUri == null ? string.Empty : OriginalUri.AbsoluteUri);
			}
			catch (Exception)
			{
				try
				{
					writer.WriteElementString("OriginalUri", OriginalUri.OriginalString);

				}
				catch (Exception e)
				{
					throw new Exception("Could not get OriginalUri", e);
				}
			}
			writer.WriteElementString("UniqueUri", UniqueUri);
		}

		/// <summary>
		/// Unlike the Uri property, returns an empty string rather than UniqueUri when no address
		/// was parsed.
		/// </summary>
		public override string ToString()
		{
			if (_OriginalUri == null)
				return String.Empty;

			return _OriginalUri.ToString();
		}
		#endregion
		#region IComparable Members

		int IComparable.CompareTo(object obj)
		{
			// An argument that is not a LinkAddress throws InvalidCastException.
			return ((IComparable<LinkAddress>) this).CompareTo((LinkAddress) obj);
		}

		#endregion
	}

    public class KeyPhraseFilter
    {
        /// <summary>
        /// By default both enabled and disabled items pass and the conversion rate is not checked.
        /// Phrase and Notes start null, which Match treats as an empty filter that accepts
        /// everything.
        /// </summary>
        public KeyPhraseFilter()
        {
            Enabled = true;
            Disabled = true;
            ConversionScoreIsBlank = false;
        }
        public bool Enabled { get; set; }
        public bool Disabled { get; set; }
        public bool ConversionScoreIsBlank { get; set; }
        public string Phrase { get; set; }
        public string Notes { get; set; }

        protected bool PhraseMatch(KeyPhrase item)
        {
            return Match(item.Phrase, this.Phrase);
        }

        protected bool NotesMatch(KeyPhrase item)
        {
            return Match(item.Notes, this.Notes);
        }

        /// <summary>
        /// Both strings are trimmed and split on single spaces, and every comparison is a
        /// case-insensitive substring test against each word of the text. A '-' term rejects at
        /// once if any word contains it, and a '+' term rejects unless some word contains it. Plain
        /// terms are alternatives, of which at least one must hit. With text 'red apple pie', the
        /// filter 'apple -green' passes, '+pie -red' fails on 'red', 'pear plum' fails, and
        /// '-green' passes.
        /// </summary>
        public static bool Match(string text2, string filter2)
        {
            string text = text2 == null ? string.Empty : text2.Trim();
            string filter = filter2 == null ? string.Empty : filter2.Trim();
            if (filter.Length == 0)
                return true;

            bool res = false;
            bool allnegative = true;
            
            //parse out part items
            String[] items = text.Split(new Char[] { ' ' });
            String[] filters = filter.Split(new Char[] { ' ' });            
            
            foreach (string f in filters)
            {
                if (f.StartsWith("-"))
                {
                    string theFilter = f.Substring(1);
                    foreach (string i in items)
                    {
                        if (i.Trim().ToLower().Contains(theFilter.Trim().ToLower()))
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    allnegative = false;
                    if (f.StartsWith("+"))
                    {
                        bool required = false;
                        string theFilter = f.Substring(1);
                        foreach (string i in items)
                        {
                            if (i.Trim().ToLower().Contains(theFilter.Trim().ToLower()))
                            {
                                required = true;
                                res = true;
                                break;
                            }
                        }
                        if (required)
                            continue;
                        return false;
                    }
                    foreach (string i in items)
                    {
                        if (i.Trim().ToLower().Contains(f.Trim().ToLower()))
                        {
                            res = true;
                            break;
                        }
                    }
                }
            }
            // With no '+' or plain terms, res is never set, so passing every exclusion is enough.
            if (allnegative)
                return true;
            return res;
        }

        /// <summary>
        /// Checks run in order and reject early: first the state flags, then the
        /// blank-conversion-rate requirement, then the text match on phrase and notes, which must
        /// both pass.
        /// </summary>
        public bool IncludeItem(KeyPhrase item)
        {
            if (this.Enabled == false && item.Enabled == true)
                return false;

            if (this.Disabled == false && item.Enabled == false)
                return false;

            if (this.ConversionScoreIsBlank == true)
            {
                if (item.ConversionRate.HasValue == true)
                    return false;
            }

            return this.PhraseMatch(item) && this.NotesMatch(item);
        }
    }
}
