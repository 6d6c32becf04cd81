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
            { "keyphrases", args => OpenKeyPhrases(args) },
        };

        /// <summary>
        /// The key-phrase window, with the project file named by the first argument, if any, loaded.
        /// </summary>
        static Form OpenKeyPhrases(string[] args)
        {
            KeyPhraseForm form = new KeyPhraseForm();
            if (args.Length > 0)
                form.LoadFile(args[0]);
            return form;
        }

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

            // .NET shows an exception that a window's handler leaves uncaught in its
            // ThreadExceptionDialog and lets the user carry on; Mono would end the program.
            Application.ThreadException += (sender, e) =>
            {
                using (ThreadExceptionDialog dialog = new ThreadExceptionDialog(e.Exception))
                    if (dialog.ShowDialog() == DialogResult.Abort)
                        Application.Exit();
            };
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(create(args.Skip(1).ToArray()));
            return 0;
        }
    }
}
