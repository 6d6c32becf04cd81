using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace IxroTro.WebTools.Forms
{
    static class Program
    {
        /// <summary>
        /// The windows that can be opened, by the name given as the first argument. The first is
        /// the default.
        /// </summary>
        public static readonly Dictionary<string, Func<string[], Form>> Windows = new Dictionary<string, Func<string[], Form>>
        {
            { "backlinks", args => new Dx.XtraFormBackLinkChecker() },
            { "htaccess", args => new HtAccessBuilder() },
            { "phrases", args => new PhraseBuilder() },
            { "passwordhash", args => new Dx.XtraFormPasswordHash() },
            { "parser", args => new Dx.XtraFormParser() },
            { "backlinkfinder", args => new BackLinkFinder() },
            { "verifier", args => new VerifierForm() },
        };

        [STAThread]
        static int Main(string[] args)
        {
            string name = args.Length > 0 ? args[0].ToLowerInvariant() : Windows.Keys.First();
            Func<string[], Form> create;
            if (!Windows.TryGetValue(name, out create))
            {
                Console.Error.WriteLine("Unknown window '" + args[0] + "'. Windows: " + string.Join(", ", Windows.Keys.ToArray()));
                return 2;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(create(args.Skip(1).ToArray()));
            return 0;
        }
    }
}
