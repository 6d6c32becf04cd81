using System;
using System.Collections.Generic;
using IxroTro.Core;
using IxroTro.Core.Binding;

namespace IxroTro.WebTools.BackLinks
{
    /// <summary>
    /// The linking pages of one domain (BackLinkDomain.Pages), or of the whole project
    /// (BackLinkProject.BackLinkPages). The list itself is the lock taken while it is added to or
    /// read through.
    /// </summary>
    public class BackLinkPageCollection : EnhancedBindingList<BackLinkPage>
    {
        private readonly Dictionary<string, BackLinkPage> _SearchIndex = new Dictionary<string, BackLinkPage>();

        /// <summary>
        /// Adds an item to the list - thread safe
        /// </summary>
        public void AddSynced(BackLinkPage backLinkPage)
        {
            using (TimedLock.Lock(this))
            {
                Add(backLinkPage);
                _SearchIndex[backLinkPage.URL] = backLinkPage;
            }
        }

        public BackLinkPage Find(string url)
        {
            using (TimedLock.Lock(this))
            {
                BackLinkPage page;
                return _SearchIndex.TryGetValue(url, out page) ? page : null;
            }
        }

        /// <summary>
        /// Finds the page at uri (the known page when it is that page), or makes it: a new page joins
        /// this list and the project's BackLinkPages, and its check starts when process is set.
        /// Marks the page as listed by source.
        /// </summary>
        /// <returns>True when source had not listed the page before</returns>
        public bool AddBackLinkPage(Uri uri, BackLinkSource source, BackLinkProject project, out BackLinkPage backLinkPage, BackLinkPage backLinkPageKnown, BackLinkDomain backLinkDomain, bool process)
        {
            string url = uri.AbsoluteUri;
            bool newPage = false;
            using (TimedLock.Lock(this))
            {
                backLinkPage = backLinkPageKnown != null && backLinkPageKnown.URL == url ? backLinkPageKnown : Find(url);
                if (backLinkPage == null)
                {
                    backLinkPage = new BackLinkPage(url);
                    backLinkPage.BackLinkDomain = backLinkDomain;
                    AddSynced(backLinkPage);
                    newPage = true;
                }
            }
            if (newPage)
                project.BackLinkPages.AddSynced(backLinkPage);

            bool newSource = !IsListedBy(backLinkPage, source);
            switch (source)
            {
                case BackLinkSource.Google: backLinkPage.Google = true; break;
                case BackLinkSource.Bing: backLinkPage.Bing = true; break;
                case BackLinkSource.SEOmoz: backLinkPage.SEOmoz = true; break;
                case BackLinkSource.MajesticFresh: backLinkPage.MajesticFresh = true; break;
                case BackLinkSource.RavenFresh: backLinkPage.RavenFresh = true; break;
                case BackLinkSource.MajesticHistoric: backLinkPage.MajesticHistoric = true; break;
                case BackLinkSource.RavenHistoric: backLinkPage.RavenHistoric = true; break;
                case BackLinkSource.CognitiveSEO: backLinkPage.CognitiveSEO = true; break;
                case BackLinkSource.User: backLinkPage.User = true; break;
            }

            if (newPage && process)
                backLinkPage.GetBackLinks(project);
            return newSource;
        }

        public static bool IsListedBy(BackLinkPage page, BackLinkSource source)
        {
            switch (source)
            {
                case BackLinkSource.Google: return page.Google;
                case BackLinkSource.Bing: return page.Bing;
                case BackLinkSource.SEOmoz: return page.SEOmoz;
                case BackLinkSource.MajesticFresh: return page.MajesticFresh;
                case BackLinkSource.RavenFresh: return page.RavenFresh;
                case BackLinkSource.MajesticHistoric: return page.MajesticHistoric;
                case BackLinkSource.RavenHistoric: return page.RavenHistoric;
                case BackLinkSource.CognitiveSEO: return page.CognitiveSEO;
                default: return page.User;
            }
        }

        /// <summary>
        /// Gives every page the domain's page rank.
        /// </summary>
        public void UpdatePageRank(int? pageRank)
        {
            using (TimedLock.Lock(this))
            {
                foreach (BackLinkPage page in this)
                    page.DomainPageRank = pageRank;
            }
        }
    }
}
