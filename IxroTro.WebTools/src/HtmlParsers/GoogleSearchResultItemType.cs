namespace IxroTro.WebTools.HtmlParsers
{
    using System.Linq;

    /// <summary>
    ///Results parsed from a Google search engine page.
    /// </summary>
    public enum GoogleSearchResultItemType {
        /// <summary>
        ///Natural search from Google.com.
        /// </summary>
        Organic,
        
        /// <summary>
        ///Requires user to select a "more" link to get to natural search.
        /// </summary>
        More,
        
        /// <summary>
        ///Image search from Google.com.
        /// </summary>
        Image,
        
        /// <summary>
        ///Places search from Google.com.
        /// </summary>
        Places,
        
        /// <summary>
        ///Map search from Google.com.
        /// </summary>
        Map,
        
        /// <summary>
        ///News search from Google.com.
        /// </summary>
        News,
        
        /// <summary>
        ///Video search from Google.com.
        /// </summary>
        Video,
        
        /// <summary>
        ///Shopping search from Google.com.
        /// </summary>
        Shopping,
        
        /// <summary>
        ///Advertisement from Google.com.
        /// </summary>
        Advert,
        
        /// <summary>
        ///Related term link.
        /// </summary>
        RelatedTerm,
        
        /// <summary>
        ///Unknown result from Google.com.
        /// </summary>
        SomethingDifferent,
        
        /// <summary>
        ///Review.
        /// </summary>
        Rating,
        
        /// <summary>
        ///Click Brand Recognition along top of search result?  Showing map?
        /// </summary>
        Brand,
        
        /// <summary>
        ///Something from a store?
        /// </summary>
        Store,
        
        /// <summary>
        ///Author
        /// </summary>
        Author,
    }
}
