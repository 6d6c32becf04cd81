/*
 * Holds one parsed search-result entry: its kind, its position on the page, and the urls, title,
 * rating and exposure figures read for it. Paid and Code are derived from Type, DomainHost is
 * derived from DomainUrl, and sorting compares Index only, so a sorted list follows result
 * position.
 */
using System;

namespace IxroTro.WebTools.HtmlParsers
{
    public class GoogleSearchResultItem : IComparable<GoogleSearchResultItem>
    {
        public GoogleSearchResultItemType Type;
        public long Index;
        public int Version;
        public string DomainUrl;
        public string PlacesUrl;
        public string SearchUrl;
        public string VideoUrl;
        public string Title;
        public bool Localised;
        public double ExposureDepth;
        public double ClicksPerSearch;
        public bool SideBar;

        public double? AverageRating = null;
        public int? Reviewers = null;

        public double RelativeExposure = 1;

        /// <summary>
        /// Only index, type and version are set here; the other fields keep their defaults (null
        /// urls and ratings, false flags, zero figures, RelativeExposure 1) until the caller fills
        /// them.
        /// </summary>
        public GoogleSearchResultItem(long index, GoogleSearchResultItemType type, int version)
        {
            Index = index;
            Type = type;
            Version = version;
        }

        public bool Paid
        {
            get
            {
                return (Type == GoogleSearchResultItemType.Advert ||
                        Type == GoogleSearchResultItemType.Shopping);
            }
        }

        /// <summary>
        /// Single-letter code, taken from the first letter of the type name except where names
        /// share a letter, so each type has its own code.
        /// </summary>
        public char Code
        {
            get
            {
                switch (Type)
                {
                    case GoogleSearchResultItemType.SomethingDifferent:
                        return 'D';
                    case GoogleSearchResultItemType.Rating:
                        return 'T';
                    case GoogleSearchResultItemType.More:
                        return 'E';
                    case GoogleSearchResultItemType.Shopping:
                        return 'H';
                    case GoogleSearchResultItemType.Author:
                        return 'U';
                    default:
                        // Types without an override use their first letter, so Advert gives 'A'.
                        return Type.ToString()[0];
                }
            }
        }

        public string DomainHost
        {
            get
            {
                // Only an absolute http or https url gives a host. A bare scheme with nothing
                // after it is ruled out before parsing, and any url that Uri.TryCreate rejects
                // also gives null.
                if (DomainUrl != null && (DomainUrl.StartsWith("http://") || DomainUrl.StartsWith("https://")))
                {
                    if (DomainUrl != "http://" && DomainUrl != "https://")
                    {
                        Uri uri = null;
                        if (Uri.TryCreate(DomainUrl, UriKind.Absolute, out uri))
                            return uri.Host;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// This is an explicit interface implementation, so only callers going through IComparable,
        /// such as List.Sort, use it. A null other throws because other.Index is read directly.
        /// </summary>
        int IComparable<GoogleSearchResultItem>.CompareTo(GoogleSearchResultItem other)
        {
            return Index.CompareTo(other.Index);
        }
    }
}
