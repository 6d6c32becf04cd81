using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using IxroTro.Core.Binding;
using IxroTro.WebTools.Forms.Reports;

namespace IxroTro.WebTools.Forms
{
    /// <summary>
    /// The site verifier: crawls a site from the address typed in (Play, Pause), lists every
    /// location found with its status and, below, the links of the selected one. A crawl is kept
    /// as a session (.wlvx) and can be exported as CSV or reported on for broken links.
    /// </summary>
    public partial class VerifierForm : Form
    {
        private Verifier _Verifier;
        private WindowCopy<Location> _Locations;
        private WindowCopy<LocationLink> _Links;

        public VerifierForm()
        {
            InitializeComponent();
            SetVerifier(new Verifier());
            Disposed += (sender, e) => { _Locations.Detach(); if (_Links != null) _Links.Detach(); };
        }

        public Verifier Verifier
        {
            get { return _Verifier; }
        }

        private void SetVerifier(Verifier verifier)
        {
            _Verifier = verifier;
            // An empty list rather than null: a grid given null before it is shown never binds
            // its columns under Mono.
            locationLinkGridView.DataSource = new LocationLinkCollection();
            locationGridView.Verifier = verifier;
            if (_Locations != null) _Locations.Detach();
            _Locations = new WindowCopy<Location>(this, verifier.Locations);
            locationGridView.DataSource = _Locations;
            textBoxAddress.Text = verifier.StartingUri == null ? string.Empty : verifier.StartingUri.AbsoluteUri;
        }

        private void buttonPlay_Click(object sender, EventArgs e)
        {
            // The address starts a new crawl; once there are locations, Play goes on with them.
            if (_Verifier.Locations.Count == 0)
            {
                Uri uri;
                if (!Uri.TryCreate(textBoxAddress.Text.Trim(), UriKind.Absolute, out uri))
                {
                    MessageBox.Show(this, "Type the address to start from, such as http://www.example.com/", Text);
                    return;
                }
                _Verifier.StartingUri = uri;
            }
            _Verifier.Play();
        }

        private void buttonPause_Click(object sender, EventArgs e)
        {
            _Verifier.Pause();
        }

        private void buttonOpen_Click(object sender, EventArgs e)
        {
            if (openFileDialogSession.ShowDialog(this) == DialogResult.OK)
                OpenSession(openFileDialogSession.FileName);
        }

        public void OpenSession(string filePath)
        {
            try
            {
                SetVerifier(Verifier.LoadVerifier(filePath));
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Could not open " + filePath + ": " + ex.Message, Text);
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (saveFileDialogSession.ShowDialog(this) == DialogResult.OK)
                SaveSession(saveFileDialogSession.FileName);
        }

        public void SaveSession(string filePath)
        {
            // Compressed, as Open reads a .wlvx file.
            _Verifier.SaveAs(filePath, true, true, true);
        }

        private void buttonExportCsv_Click(object sender, EventArgs e)
        {
            if (saveFileDialogCsv.ShowDialog(this) == DialogResult.OK)
                ExportCsv(saveFileDialogCsv.FileName, saveFileDialogCsv.FilterIndex == 2);
        }

        /// <summary>
        /// Writes the locations, or else the links, as CSV.
        /// </summary>
        public void ExportCsv(string filePath, bool links)
        {
            if (links)
                _Verifier.ExportToLinksCsv(filePath);
            else
                _Verifier.ExportToCsv(filePath);
        }

        private void buttonBrokenLinks_Click(object sender, EventArgs e)
        {
            new ReportBrokenLinksDialog { Verifier = _Verifier }.Show();
        }

        private void locationGridView_CurrentLocationChanged(object sender, ItemEventArgs<Location> e)
        {
            if (_Links != null) _Links.Detach();
            _Links = e.Item == null ? null : new WindowCopy<LocationLink>(this, e.Item.OutgoingLinks);
            locationLinkGridView.DataSource = e.Item == null ? new LocationLinkCollection() : (object)_Links;
        }

        /// <summary>
        /// What a grid shows of a list that the crawl changes on other threads: a copy, taken again
        /// on the window's thread once for any number of changes, so the grid never reads the list
        /// while it changes.
        /// </summary>
        private class WindowCopy<T> : BindingList<T>
        {
            private readonly Control _Window;
            private readonly IBindingList _Source;
            private bool _Pending;

            public WindowCopy(Control window, IBindingList source)
            {
                _Window = window;
                _Source = source;
                // The copy raises only its own Reset: a change of an item on the crawl's thread
                // would otherwise reach the grid on that thread.
                RaiseListChangedEvents = false;
                _Source.ListChanged += Source_ListChanged;
                Copy();
            }

            public void Detach()
            {
                _Source.ListChanged -= Source_ListChanged;
            }

            private void Source_ListChanged(object sender, ListChangedEventArgs e)
            {
                if (!_Window.IsHandleCreated)
                {
                    Copy();
                    return;
                }
                if (_Pending) return;
                _Pending = true;
                try
                {
                    _Window.BeginInvoke(new MethodInvoker(Copy));
                }
                catch (InvalidOperationException)
                {
                    _Pending = false;
                }
            }

            private void Copy()
            {
                _Pending = false;
                Clear();
                IList<T> source = (IList<T>)_Source;
                for (int i = 0; i < source.Count; i++)
                {
                    // An item taken away meanwhile ends the copy; its change brings the next one.
                    try { Add(source[i]); }
                    catch (ArgumentOutOfRangeException) { break; }
                }
                OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
            }
        }

        private void locationLinkGridView_SelectLocationClicked(object sender, ItemEventArgs<Location> e)
        {
            locationGridView.SelectLocation(e.Item);
        }
    }
}
