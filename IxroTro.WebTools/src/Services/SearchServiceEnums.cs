using System;
using System.Xml.Serialization;

// The enums that the search service's classes in SearchService.cs use and that file does not hold.
namespace IxroTro.WebTools.Services
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/MSNSearch/2005/09/fex")]
    public enum SafeSearchOptions
    {
        Moderate,

        Strict,

        Off,
    }

    [System.FlagsAttribute()]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/MSNSearch/2005/09/fex")]
    public enum SearchFlags
    {
        None = 0,

        MarkQueryWords = 1,

        DisableSpellCorrectForSpecialWords = 2,

        DisableHostCollapsing = 4,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/MSNSearch/2005/09/fex")]
    public enum SourceType
    {
        Web,

        News,

        Ads,

        InlineAnswers,

        PhoneBook,

        WordBreaker,

        Spelling,

        QueryLocation,
    }

    /// <summary>
    /// The fields of Result that a SourceRequest asks for; sent as a space-separated list of names.
    /// </summary>
    [System.FlagsAttribute()]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/MSNSearch/2005/09/fex")]
    public enum ResultFieldMask
    {
        Title = 1,

        Description = 2,

        Url = 4,

        DisplayUrl = 8,

        CacheUrl = 16,

        SearchTags = 32,
    }
}
