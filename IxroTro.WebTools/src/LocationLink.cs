/*
 * Represents one link from a source Location to a destination Location, with a reason, an include
 * flag, a follow flag and shortened link text. Its XML form stores each endpoint as a GUID and an
 * address. Reading looks each GUID up in Verifier.GlobalLocations, so those locations must be
 * loaded before any link is read.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Security.Cryptography;

namespace IxroTro.WebTools
{
	public class LocationLink : IXmlSerializable
	{
		private Location _Source;
		private Location _Destination;
		private string _Reason;
		private bool _IsInclude;
		private string _LinkText;
		private bool _Follow = true;

		public LocationLink() { }

		public LocationLink(Location source, Location destination, string reason, bool isInclude, string linkTextSource)
		{
			_Source = source;
			_Destination = destination;
			_Reason = reason;
			_IsInclude = isInclude;
			_LinkText = ProcessLinkText(linkTextSource);
		}

		/// <summary>
		/// Returns empty for null; otherwise trims, removes CR and LF, and keeps at most 50
		/// characters. Example: "  Home\r\n page " gives "Home page".
		/// </summary>
		private string ProcessLinkText(string linkText)
		{
			string newLinkText;

			if (linkText == null)
				return String.Empty;

			newLinkText = linkText.Trim().Replace("\n", "").Replace("\r", "");
			if (newLinkText.Length > 50)
				return newLinkText.Substring(0, 50);
			else
				return newLinkText;
		}

		public Location Source
		{
			get
			{
				return _Source;
			}
			internal set
			{
				_Source = value;
			}
		}

		public bool Follow
		{
			get
			{
				return _Follow;
			}
			set
			{
				_Follow = value;
			}
		}

		public Location Destination
		{
			get
			{
				return _Destination;
			}
			internal set
			{
				_Destination = value;
			}
		}

		public string Reason
		{
			get
			{
				return _Reason;
			}
			set
			{
				_Reason = value;
			}
		}

		public bool IsInclude
		{
			get
			{
				return _IsInclude;
			}
			set
			{
				_IsInclude = value;
			}
		}

		public string LinkText
		{
			get
			{
				return _LinkText;
			}
			set
			{
				// Goes through the same shortening as the constructor, so values read from XML are
				// shortened as well.
				_LinkText = ProcessLinkText(value);
			}
		}

		#region IXmlSerializable Members

		XmlSchema IXmlSerializable.GetSchema()
		{
			// We Needn't Implement this as We Use WriteXml and ReadXml Methods
			return null;
		}

		void IXmlSerializable.ReadXml(XmlReader reader)
		{
			// An empty element is skipped, and the link keeps its default values.
			if (reader.IsEmptyElement)
			{
				reader.Skip();
				return;
			}
			// One scratch Location is reused for both endpoints; only its GUID is used, to find
			// the shared instance.
			Location newLocation = new Location();
			Location existingLocation = null;

			reader.ReadStartElement();
			while (reader.NodeType != XmlNodeType.EndElement)
			{
				// Empty elements such as <Reason/> are skipped and leave the current value
				// unchanged.
				if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
				{
					switch (reader.Name)
					{
						case "Reason":
							Reason = reader.ReadElementContentAsString();
							break;
						case "LinkText":
							LinkText = reader.ReadElementContentAsString();
							break;
						case "IsInclude":
							IsInclude = reader.ReadElementContentAsBoolean();
							break;
						case "Follow":
							Follow = reader.ReadElementContentAsBoolean();
							break;
						case "Source":
							((IXmlSerializable)newLocation).ReadXml(reader);
							// A GUID not in GlobalLocations makes the read fail instead of leaving
							// Source null.
							Verifier.GlobalLocations.TryGetValue(newLocation.GUID, out existingLocation);
							if (existingLocation == null)
								throw new Exception("Invalid Source Location GUID: " + newLocation.GUID);
							else
								Source = existingLocation;
							break;
						case "Destination":
							((IXmlSerializable)newLocation).ReadXml(reader);
							Verifier.GlobalLocations.TryGetValue(newLocation.GUID, out existingLocation);
							if (existingLocation == null)
								throw new Exception("Invalid Destination Location GUID: " + newLocation.GUID);
							else
								Destination = existingLocation;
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
				// Skips whitespace and similar nodes, so the loop test sees the next element or
				// the closing tag.
				reader.MoveToContent();
			}
			reader.ReadEndElement();
		}

		void IXmlSerializable.WriteXml(XmlWriter writer)
		{
			writer.WriteElementString("Reason", Reason);
			writer.WriteElementString("LinkText", LinkText);
			writer.WriteElementString("Follow", System.Xml.XmlConvert.ToString(Follow));
			writer.WriteElementString("IsInclude", System.Xml.XmlConvert.ToString(IsInclude));

			// The address is written alongside the GUID, but ReadXml uses only the GUID.
			writer.WriteStartElement("Source");
			writer.WriteElementString("GUID", Source.GUID.ToString());
			try
			{
				// AbsoluteUri throws for a relative Uri, so the catch falls back to the original
				// string.
				writer.WriteElementString("LinkAddress", Source.LinkAddress.OriginalUri == null ? String.Empty : Source.LinkAddress.OriginalUri.AbsoluteUri);
			}
			catch (Exception)
			{
				writer.WriteElementString("LinkAddress", Source.LinkAddress.OriginalUri == null ? String.Empty : Source.LinkAddress.OriginalUri.OriginalString);
			}
			writer.WriteEndElement();  //Source

			writer.WriteStartElement("Destination");
			writer.WriteElementString("GUID", Destination.GUID.ToString());
			try
			{
				writer.WriteElementString("LinkAddress", Destination.LinkAddress.OriginalUri == null ? String.Empty : Destination.LinkAddress.OriginalUri.AbsoluteUri);
			}
			catch (Exception)
			{
				writer.WriteElementString("LinkAddress", Destination.LinkAddress.OriginalUri == null ? String.Empty : Destination.LinkAddress.OriginalUri.OriginalString);
			}
			writer.WriteEndElement();  //Destination
		}

		#endregion
	}
}
