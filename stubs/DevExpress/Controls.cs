// Stand-in for the DevExpress XtraReports controls and bands. Layout properties are inert; what a
// control prints is decided in Render, called by the document engine (XtraReport.cs).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace DevExpress.XtraReports.UI
{
    public class XRControl : Component
    {
        public XRControl()
        {
            Controls = new XRControlCollection(this);
        }

        public event CancelEventHandler BeforePrint;

        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public string Text { get; set; }
        public string TextFormatString { get; set; }
        public DevExpress.Drawing.DXFont Font { get; set; }
        public DevExpress.Utils.PointFloat LocationFloat { get; set; }
        public System.Drawing.SizeF SizeF { get; set; }
        public float HeightF { get; set; }
        public DevExpress.XtraPrinting.PaddingInfo Padding { get; set; }
        public DevExpress.XtraPrinting.TextAlignment TextAlignment { get; set; }
        public bool CanShrink { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
        public ExpressionBindingCollection ExpressionBindings { get; } = new ExpressionBindingCollection();
        public XRControlCollection Controls { get; }

        internal XRControl Parent { get; set; }

        internal XtraReport RootReport => this as XtraReport ?? Parent?.RootReport;

        /// <summary>Fires BeforePrint; false when the handler cancels this instance or hides the control.</summary>
        internal bool FireBeforePrint()
        {
            var e = new CancelEventArgs();
            BeforePrint?.Invoke(this, e);
            return !e.Cancel && Visible;
        }

        /// <summary>Prints this instance: bindings first, then BeforePrint, then its text.</summary>
        internal void Print(Scope scope, List<string> lines)
        {
            if (!Visible)
            {
                return;
            }
            var values = new Dictionary<string, object>();
            foreach (var binding in ExpressionBindings)
            {
                values[binding.PropertyName] = ExpressionEngine.Evaluate(binding.Expression, scope);
            }
            if (values.TryGetValue("Visible", out var visible) && !ExpressionEngine.ToBool(visible))
            {
                return;
            }
            if (!FireBeforePrint())
            {
                return;
            }
            Render(values, scope, lines);
        }

        internal virtual void Render(Dictionary<string, object> values, Scope scope, List<string> lines)
        {
            foreach (var child in Controls.ToList())
            {
                child.Print(scope, lines);
            }
        }

        internal string TextOf(Dictionary<string, object> values)
        {
            if (!values.TryGetValue("Text", out var value))
            {
                return Text;
            }
            if (value is null)
            {
                return null;
            }
            return string.IsNullOrEmpty(TextFormatString) ? Convert.ToString(value) : string.Format(TextFormatString, value);
        }

        internal static void Add(List<string> lines, string text)
        {
            if (!string.IsNullOrWhiteSpace(text))
            {
                lines.Add(text);
            }
        }
    }

    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }

    public class XRControlCollection : Collection<XRControl>
    {
        private readonly XRControl owner;

        internal XRControlCollection(XRControl owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, XRControl item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
        }

        public void AddRange(XRControl[] controls)
        {
            foreach (var control in controls)
            {
                Add(control);
            }
        }
    }

    public class ExpressionBinding
    {
        /// <summary>The stand-in evaluates every binding before the control's BeforePrint.</summary>
        public ExpressionBinding(string eventName, string propertyName, string expression)
        {
            // The eventName argument is dropped here. DevExpress keeps it as the binding's
            // EventName.
            PropertyName = propertyName;
            Expression = expression;
        }

        public string PropertyName { get; }
        public string Expression { get; }
    }

    public class ExpressionBindingCollection : Collection<ExpressionBinding>
    {
        public void AddRange(ExpressionBinding[] bindings)
        {
            foreach (var binding in bindings)
            {
                Add(binding);
            }
        }
    }

    public class CalculatedField : Component
    {
        public string Name { get; set; }
        public string Expression { get; set; }
    }

    public class CalculatedFieldCollection : Collection<CalculatedField>
    {
        public void AddRange(CalculatedField[] fields)
        {
            foreach (var field in fields)
            {
                Add(field);
            }
        }
    }

    public class XRComponentCollection : Collection<IComponent>
    {
        public void AddRange(IComponent[] components)
        {
            foreach (var component in components)
            {
                Add(component);
            }
        }
    }

    public class XRControlStyle : Component
    {
        public string Name { get; set; }
    }

    public class DrawEventArgs : EventArgs
    {
    }

    public class BandEventArgs : EventArgs
    {
    }

    public class XRFieldEmbeddableControl : XRControl
    {
    }

    public class XRLabel : XRFieldEmbeddableControl
    {
        public bool Multiline { get; set; }

        /// <summary>
        /// Prints the evaluated or fixed text as one line, and prints nothing for blank text.
        /// Multiline is ignored here. In DevExpress a label wraps its text inside its bounds and
        /// still takes its height when empty.
        /// </summary>
        internal override void Render(Dictionary<string, object> values, Scope scope, List<string> lines)
        {
            Add(lines, TextOf(values));
        }
    }

    public class XRTableCell : XRLabel
    {
    }

    /// <summary>
    /// Renders only its Text, as a label does. It shows no page number or date, unlike the
    /// DevExpress control, which prints page information.
    /// </summary>
    public class XRPageInfo : XRLabel
    {
    }

    public class XRCheckBox : XRFieldEmbeddableControl
    {
        internal override void Render(Dictionary<string, object> values, Scope scope, List<string> lines)
        {
            values.TryGetValue("Checked", out var isChecked);
            // Prints a text marker in this stub, unlike DevExpress, which draws a check box glyph
            // beside the text.
            Add(lines, (ExpressionEngine.ToBool(isChecked) ? "[x] " : "[ ] ") + Text);
        }
    }

    public class XRTableRow : XRControl
    {
        internal override void Render(Dictionary<string, object> values, Scope scope, List<string> lines)
        {
            var cells = new List<string>();
            base.Render(values, scope, cells);
            // Cells are joined with two spaces and no column widths. DevExpress lays each cell out
            // at its own width.
            Add(lines, string.Join("  ", cells));
        }
    }

    public class XRTable : XRControl
    {
    }

    public class XRPanel : XRControl
    {
    }

    public class XRLine : XRControl
    {
        internal override void Render(Dictionary<string, object> values, Scope scope, List<string> lines)
        {
            // Always 32 dashes, whatever the control's size. DevExpress draws a graphic line
            // across its bounds.
            lines.Add(new string('-', 32));
        }
    }

    public class XRPictureBox : XRControl
    {
        internal override void Render(Dictionary<string, object> values, Scope scope, List<string> lines)
        {
            // A fixed placeholder. No image is loaded or drawn, unlike the DevExpress picture box.
            lines.Add("[picture]");
        }
    }

    public class XRBarCode : XRControl
    {
        public bool AutoModule { get; set; }
        public DevExpress.XtraPrinting.BarCode.BarCodeGeneratorBase Symbology { get; set; }

        internal override void Render(Dictionary<string, object> values, Scope scope, List<string> lines)
        {
            // Prints the bound text as a placeholder. Symbology and AutoModule are ignored, and no
            // bars are drawn, unlike DevExpress.
            lines.Add("[barcode " + TextOf(values) + "]");
        }
    }

    public class Band : XRControl
    {
    }

    public class BandCollection : Collection<Band>
    {
        private readonly XRControl owner;

        internal BandCollection(XRControl owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, Band item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
        }

        public void AddRange(Band[] bands)
        {
            foreach (var band in bands)
            {
                Add(band);
            }
        }
    }

    public class DetailBand : Band
    {
    }

    public class ReportHeaderBand : Band
    {
    }

    public class ReportFooterBand : Band
    {
    }

    public class MarginBand : Band
    {
    }

    public class TopMarginBand : MarginBand
    {
    }

    public class BottomMarginBand : MarginBand
    {
    }

    public class PageBand : Band
    {
    }

    public class PageHeaderBand : PageBand
    {
    }

    public class GroupBand : Band
    {
        /// <summary>The field this band groups by (layout attribute GroupField); null: one group.</summary>
        internal string GroupField { get; set; }
    }

    public class GroupHeaderBand : GroupBand
    {
    }

    public class GroupFooterBand : GroupBand
    {
    }
}
