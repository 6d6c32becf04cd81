using System;

namespace IxroTro.WebTools
{
    /// <summary>
    /// Holds the place of the site verifier (Verifier.cs, the crawler), which is not in the build
    /// yet: LinkAddress (LinkResolution.cs, beside KeyPhraseFilter) takes one. This file goes when
    /// Verifier.cs comes into the build.
    /// </summary>
    public class Verifier
    {
        public string GenerateUniqueUri(string address, Uri baseUri)
        {
            throw new NotSupportedException("The site verifier is not in this build.");
        }
    }
}
