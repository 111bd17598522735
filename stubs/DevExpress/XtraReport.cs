// Stand-in for DevExpress XtraReport: builds a text document from the bands and the data rows,
// and "prints" it by appending its lines to printers/<printer>.txt under the temp folder.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    public class XtraReportBase : Band
    {
        public XtraReportBase()
        {
            Bands = new BandCollection(this);
        }

        public BandCollection Bands { get; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }

        internal Row CurrentRow { get; set; }
        internal IList<Row> CurrentRows { get; set; } = new List<Row>();

        /// <summary>That member (or calculated field) of the current row; null without a row or member.</summary>
        public object GetCurrentColumnValue(string columnName)
        {
            if (CurrentRow is null)
            {
                return null;
            }
            var scope = new Scope(RootReport, CurrentRow, CurrentRows);
            if (RootReport.CalculatedFields.Any(f => f.Name == columnName))
            {
                return ExpressionEngine.Field(columnName, scope);
            }
            return Row.TryGetMember(CurrentRow.Item, columnName, out var value) ? value : null;
        }

        /// <summary>Prints the bands in their order: headers, then each row, then footers.</summary>
        internal void PrintRows(IList<Row> rows, List<string> lines)
        {
            var report = RootReport;
            CurrentRows = rows;
            CurrentRow = rows.FirstOrDefault();
            var all = new Scope(report, CurrentRow, rows);
            // Margin and page header bands print once, at the start of the text. DevExpress prints
            // them on every page, and this text has no pages.
            PrintBands<TopMarginBand>(all, lines);
            PrintBands<PageHeaderBand>(all, lines);
            PrintBands<ReportHeaderBand>(all, lines);
            for (var i = 0; i < rows.Count; i++)
            {
                CurrentRow = rows[i];
                foreach (var header in Bands.OfType<GroupHeaderBand>())
                {
                    if (i == 0 || !Equals(GroupKey(header, rows[i]), GroupKey(header, rows[i - 1])))
                    {
                        header.Print(new Scope(report, rows[i], GroupRows(header, rows, i)), lines);
                    }
                }
                PrintBands<DetailBand>(new Scope(report, rows[i], new[] { rows[i] }), lines);
                foreach (var detailReport in Bands.OfType<DetailReportBand>())
                {
                    detailReport.PrintDetail(rows[i], lines);
                }
                foreach (var footer in Bands.OfType<GroupFooterBand>())
                {
                    if (i == rows.Count - 1 || !Equals(GroupKey(footer, rows[i]), GroupKey(footer, rows[i + 1])))
                    {
                        footer.Print(new Scope(report, rows[i], GroupRows(footer, rows, i)), lines);
                    }
                }
            }
            CurrentRow = rows.LastOrDefault();
            all = new Scope(report, CurrentRow, rows);
            PrintBands<ReportFooterBand>(all, lines);
            // The bottom margin prints once, after the report footer, rather than at the foot of
            // each page.
            PrintBands<BottomMarginBand>(all, lines);
        }

        private void PrintBands<T>(Scope scope, List<string> lines) where T : Band
        {
            foreach (var band in Bands.OfType<T>())
            {
                band.Print(scope, lines);
            }
        }

        /// <summary>The rows in ascending order of each group header's field, outer group first; stable within a group.</summary>
        internal List<Row> InGroupOrder(List<Row> rows)
        {
            IOrderedEnumerable<Row> sorted = null;
            foreach (var header in Bands.OfType<GroupHeaderBand>().Where(band => band.GroupField != null))
            {
                sorted = sorted is null ? rows.OrderBy(row => GroupKey(header, row), Comparer<object>.Default)
                    : sorted.ThenBy(row => GroupKey(header, row), Comparer<object>.Default);
            }
            return sorted?.ToList() ?? rows;
        }

        private object GroupKey(GroupBand band, Row row)
        {
            return band.GroupField is null ? null : ExpressionEngine.Field(band.GroupField, new Scope(RootReport, row, CurrentRows));
        }

        private IList<Row> GroupRows(GroupBand band, IList<Row> rows, int index)
        {
            var key = GroupKey(band, rows[index]);
            var first = index;
            while (first > 0 && Equals(GroupKey(band, rows[first - 1]), key))
            {
                first--;
            }
            var last = index;
            while (last < rows.Count - 1 && Equals(GroupKey(band, rows[last + 1]), key))
            {
                last++;
            }
            return rows.Skip(first).Take(last - first + 1).ToList();
        }
    }

    public class DetailReportBand : XtraReportBase
    {
        /// <summary>Prints this band's list, found on the outer row or further out.</summary>
        internal void PrintDetail(Row outer, List<string> lines)
        {
            IEnumerable<object> items = new[] { outer.Item };
            if (!string.IsNullOrEmpty(DataMember))
            {
                if (!outer.TryGet(DataMember, out var list))
                {
                    throw new InvalidOperationException($"No list '{DataMember}' for band '{Name}'.");
                }
                items = Row.Items(list);
            }
            var rows = InGroupOrder(items.Select(item => new Row(item, outer)).ToList());
            CurrentRows = rows;
            CurrentRow = rows.FirstOrDefault();
            if (Visible && FireBeforePrint() && rows.Count > 0)
            {
                PrintRows(rows, lines);
            }
        }
    }

    public class XtraReport : XtraReportBase, ISupportInitialize
    {
        private List<string> document;

        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public CalculatedFieldCollection CalculatedFields { get; } = new CalculatedFieldCollection();
        public XRComponentCollection ComponentStorage { get; } = new XRComponentCollection();
        public PrintingSystemBase PrintingSystem { get; } = new PrintingSystemBase();
        public bool ShowPrintMarginsWarning { get; set; } = true;
        public bool RollPaper { get; set; }
        public DevExpress.Drawing.DXMargins Margins { get; set; }
        public int PageHeight { get; set; }
        public int PageWidth { get; set; }
        public DevExpress.Drawing.Printing.DXPaperKind PaperKind { get; set; }
        public string PaperName { get; set; }
        public string PrinterName { get; set; }
        public string Version { get; set; }

        /// <summary>Fires the report's BeforePrint (on the first row), then prints the bands over the DataSource rows.</summary>
        public void CreateDocument()
        {
            // Builds a list of text lines instead of pages in PrintingSystem, which stays empty in
            // this stub.
            var roots = Row.Items(DataSource).Select(item => new Row(item, null)).ToList();
            var rows = roots;
            if (!string.IsNullOrEmpty(DataMember))
            {
                rows = roots.SelectMany(root => Row.Items(root.TryGet(DataMember, out var list) ? list : throw new InvalidOperationException($"No list '{DataMember}' in the data source."))
                    .Select(item => new Row(item, root))).ToList();
            }
            CurrentRows = rows = InGroupOrder(rows);
            CurrentRow = rows.FirstOrDefault();
            // The result is ignored here, so a cancelled handler or a hidden report still prints
            // every band. In DevExpress, cancelling the report's BeforePrint leaves the document
            // empty.
            FireBeforePrint();
            var lines = new List<string>();
            PrintRows(rows, lines);
            document = lines;
        }

        /// <summary>Appends the document and a form feed to printers/&lt;printerName&gt;.txt under the temp folder.</summary>
        public void Print(string printerName)
        {
            if (document is null)
            {
                CreateDocument();
            }
            // Writes a text file under the temp folder instead of sending pages to the named
            // printer, as DevExpress does. A document that already exists is reused, not rebuilt.
            var folder = Path.Combine(Path.GetTempPath(), "printers");
            Directory.CreateDirectory(folder);
            File.AppendAllLines(Path.Combine(folder, printerName + ".txt"), document.Concat(new[] { "\f" }));
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>One data row, with the row it belongs to (its list's owner) further out.</summary>
    internal sealed class Row
    {
        internal Row(object item, Row parent)
        {
            Item = item;
            Parent = parent;
        }

        internal object Item { get; }
        internal Row Parent { get; }

        /// <summary>The member of this row, or of the nearest row further out that has it.</summary>
        internal bool TryGet(string name, out object value)
        {
            for (var row = this; row != null; row = row.Parent)
            {
                if (TryGetMember(row.Item, name, out value))
                {
                    return true;
                }
            }
            value = null;
            return false;
        }

        internal static bool TryGetMember(object item, string name, out object value)
        {
            const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase;
            var property = item?.GetType().GetProperty(name, flags);
            var field = item?.GetType().GetField(name, flags);
            value = property?.GetValue(item) ?? field?.GetValue(item);
            return property != null || field != null;
        }

        /// <summary>The rows of a data source: a list's items, one object as one row; a design-time source has none.</summary>
        internal static IEnumerable<object> Items(object source)
        {
            switch (source)
            {
                case null:
                case Type:
                case ObjectDataSource:
                    return Enumerable.Empty<object>();
                case IEnumerable list when source is not string:
                    return list.Cast<object>();
                default:
                    return new[] { source };
            }
        }
    }

    /// <summary>What an expression sees: the report, the current row and the rows that Sum adds up.</summary>
    internal sealed class Scope
    {
        internal Scope(XtraReport report, Row row, IList<Row> rows)
        {
            Report = report;
            Row = row;
            Rows = rows;
        }

        internal XtraReport Report { get; }
        internal Row Row { get; }
        internal IList<Row> Rows { get; }
    }
}
