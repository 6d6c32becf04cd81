/*
 * Tests the binding-list classes through a small Row item: sorting with null handling, an XML
 * round trip inside an enclosing document, and a filtered view that follows changes in its source
 * list. Row raises PropertyChanged only when Score changes, and that is what lets the view
 * re-filter after Score edits. RowList gives each new item a reference to itself before the item
 * reads its XML. Rows and Names build lists and flatten them to comma-joined names, which keeps
 * the assertions short.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using IxroTro.Core.Binding;
using Xunit;

namespace IxroTro.Tests
{
    public class CoreBindingTests
    {
        class Row : INotifyPropertyChanged, IXmlSerializable
        {
            int? _Score;
            public string Name { get; set; }
            public int? Position { get; set; }
            /// <summary>
            /// The backing field exists so the setter can raise PropertyChanged; Name and Position
            /// are auto-properties and raise nothing, so a view would not notice edits to them.
            /// </summary>
            public int? Score { get { return _Score; } set { _Score = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Score")); } }
            public RowList Container;
            /// <summary>
            /// Set at the very start of ReadXml, so it records whether the list had attached the
            /// item before the item read itself.
            /// </summary>
            public bool AttachedWhenRead;
            public event PropertyChangedEventHandler PropertyChanged;

            public XmlSchema GetSchema() { return null; }

            public void ReadXml(XmlReader reader)
            {
                AttachedWhenRead = Container != null;
                reader.ReadStartElement();
                reader.MoveToContent();
                // Reads child elements until the row's end tag. MoveToContent skips the whitespace
                // nodes that indented output puts between them. Any element not named Name is
                // taken as the position, and an empty one leaves Position null, which matches what
                // WriteXml writes for a null position.
                while (reader.NodeType != XmlNodeType.EndElement)
                {
                    string name = reader.Name;
                    string text = reader.ReadElementContentAsString();
                    if (name == "Name") Name = text; else if (text.Length > 0) Position = int.Parse(text);
                    reader.MoveToContent();
                }
                reader.ReadEndElement();
            }

            /// <summary>
            /// Writes only the child elements; the enclosing Row element comes from the list, and
            /// the round-trip test checks that it appears.
            /// </summary>
            public void WriteXml(XmlWriter writer)
            {
                writer.WriteElementString("Name", Name);
                writer.WriteElementString("Position", Position == null ? "" : Position.ToString());
            }
        }

        class RowList : EnhancedBindingList<Row>
        {
            /// <summary>
            /// Makes nulls in Position sort after real values when ascending, whereas Score keeps
            /// the default, where nulls come first.
            /// </summary>
            public RowList() { ReverseSortNulls.Add("Position"); }

            protected override void OnAddingNew(AddingNewEventArgs e)
            {
                // Container is set before the base handler runs, so the item already knows its
                // list by the time its ReadXml is called.
                Row row = new Row { Container = this };
                e.NewObject = row;
                base.OnAddingNew(e);
            }
        }

        class ScoredView : EnhancedBindingListView<Row>
        {
            public int MinScore;
            /// <summary>
            /// A null Score compares as false against MinScore, so rows without a score are never
            /// shown.
            /// </summary>
            protected override bool IncludeItem(Row item) { return item.Score >= MinScore && base.IncludeItem(item); }
        }

        static RowList Rows(params Row[] rows)
        {
            RowList list = new RowList();
            foreach (Row row in rows) list.Add(row);
            return list;
        }

        static string Names(IEnumerable<Row> rows)
        {
            return string.Join(",", rows.Select(r => r.Name));
        }

        [Fact]
        public void EnhancedBindingList_SortsNullsFirstAscendingButLastForReverseSortNullsNames()
        {
            RowList list = Rows(new Row { Name = "a", Position = 3, Score = 3 }, new Row { Name = "b" },
                                new Row { Name = "c", Position = 1, Score = 1 }, new Row { Name = "d", Position = 2 });
            IBindingList bindingList = list;
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(typeof(Row));
            int resets = 0;
            list.ListChanged += (s, e) => { if (e.ListChangedType == ListChangedType.Reset) resets++; };

            // Score ascending: b and d have no score, so they come first and keep their original
            // order, then c (1) and a (3).
            bindingList.ApplySort(properties["Score"], ListSortDirection.Ascending);
            Assert.Equal("b,d,c,a", Names(list));
            Assert.True(bindingList.IsSorted);

            // Position is listed in ReverseSortNulls, so its null (b) goes last: c (1), d (2), a
            // (3), b.
            bindingList.ApplySort(properties["Position"], ListSortDirection.Ascending);
            Assert.Equal("c,d,a,b", Names(list));

            // Descending reverses that order and puts b's null first.
            bindingList.ApplySort(properties["Position"], ListSortDirection.Descending);
            Assert.Equal("b,a,d,c", Names(list));
            // One Reset is expected for each ApplySort call.
            Assert.Equal(3, resets);
        }

        [Fact]
        public void EnhancedBindingList_RoundTripsThroughXmlAndAttachesItemsBeforeTheyRead()
        {
            RowList list = Rows(new Row { Name = "first", Position = 4 }, new Row { Name = "second" });
            StringWriter text = new StringWriter();
            // Indent adds whitespace nodes that both readers must skip. The After element written
            // after Rows checks that reading stops at the list's own end tag.
            using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { Indent = true }))
            {
                writer.WriteStartElement("Project");
                writer.WriteStartElement("Rows");
                list.WriteXml(writer);
                writer.WriteEndElement();
                writer.WriteElementString("After", "x");
                writer.WriteEndElement();
            }
            Assert.Contains("<Row>", text.ToString());

            RowList read = new RowList();
            using (XmlReader reader = XmlReader.Create(new StringReader(text.ToString())))
            {
                reader.MoveToContent();
                reader.ReadStartElement("Project");
                reader.MoveToContent();
                ((IXmlSerializable)read).ReadXml(reader);
                reader.MoveToContent();
                Assert.Equal("After", reader.Name);
            }

            Assert.Equal("first,second", Names(read));
            Assert.Equal(4, read[0].Position);
            // The empty Position element written for a null value reads back as null.
            Assert.Null(read[1].Position);
            Assert.All(read, row => Assert.True(row.AttachedWhenRead && row.Container == read));
        }

        [Fact]
        public void EnhancedBindingListView_FollowsItemsAsTheyChange()
        {
            Row a = new Row { Name = "a", Score = 5 }, b = new Row { Name = "b", Score = 0 }, c = new Row { Name = "c", Score = 7 };
            RowList source = Rows(a, b, c);
            ScoredView view = new ScoredView { MinScore = 1 };
            view.Source = source;
            Assert.Equal("a,c", Names(view));

            // The Score setters raise PropertyChanged, so b (2) joins the view and a (0) leaves
            // it. The expected "c,b" shows that a newly qualifying item goes to the end of the
            // view, not to its place in source order.
            b.Score = 2;
            a.Score = 0;
            Assert.Equal("c,b", Names(view));

            source.Add(new Row { Name = "d", Score = 9 });
            source.Remove(c);
            Assert.Equal("b,d", Names(view));

            // Changing MinScore raises no event, so Reset is needed to re-filter: b (2) drops out
            // and d (9) stays.
            view.MinScore = 3;
            view.Reset();
            Assert.Equal("d", Names(view));

            source.Clear();
            Assert.Empty(view);

            // With the source detached, later additions to the old list no longer reach the view.
            view.Source = null;
            source.Add(new Row { Name = "e", Score = 9 });
            Assert.Empty(view);
        }
    }
}
