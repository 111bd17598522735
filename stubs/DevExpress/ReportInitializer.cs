// Stand-in for DevExpress ReportInitializer: builds a report from its layout, a plain XML resource
// (*.vsrepx) in the report's assembly whose elements are the stand-in types and whose attributes are
// their properties. BeforePrint="Method" attaches the report class's own handler of that name;
// Expression="..." binds the printed value (for XRCheckBox, its checked state).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports
{
    public class ReportInitializer
    {
        private readonly XtraReport report;
        private readonly Dictionary<string, object> named = new Dictionary<string, object>();

        public ReportInitializer(XtraReport report, string resourceName)
        {
            this.report = report;
            using (var stream = report.GetType().Assembly.GetManifestResourceStream(resourceName))
            {
                if (stream is null)
                {
                    throw new InvalidOperationException($"Layout resource '{resourceName}' not found.");
                }
                var root = XDocument.Load(stream).Root;
                if (root.Name.LocalName != nameof(XtraReport))
                {
                    throw new InvalidOperationException($"Layout '{resourceName}' does not start with XtraReport.");
                }
                Build(report, root);
            }
        }

        public T GetControl<T>(string name)
        {
            return Get<T>(name);
        }

        public T GetDataSource<T>(string name)
        {
            return Get<T>(name);
        }

        public Parameter GetParameter(string name)
        {
            return Get<Parameter>(name);
        }

        public CalculatedField GetCalculatedField(string name)
        {
            return Get<CalculatedField>(name);
        }

        public XRControlStyle GetStyle(string name)
        {
            return Get<XRControlStyle>(name);
        }

        private T Get<T>(string name)
        {
            return named.TryGetValue(name, out var item) && item is T found
                ? found
                : throw new InvalidOperationException($"The layout has no {typeof(T).Name} named '{name}'.");
        }

        private void Build(object target, XElement element)
        {
            foreach (var attribute in element.Attributes())
            {
                Apply(target, attribute.Name.LocalName, attribute.Value);
            }
            foreach (var child in element.Elements())
            {
                var type = typeof(XtraReport).Assembly.GetExportedTypes().FirstOrDefault(t => t.Name == child.Name.LocalName && !t.IsAbstract)
                    ?? throw new InvalidOperationException($"Unknown layout element '{child.Name.LocalName}'.");
                var item = Activator.CreateInstance(type);
                Build(item, child);
                Add(target, item);
            }
        }

        private void Apply(object target, string name, string value)
        {
            if (name == "BeforePrint")
            {
                var method = report.GetType().GetMethod(value, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    ?? throw new InvalidOperationException($"{report.GetType().Name} has no handler '{value}'.");
                ((XRControl)target).BeforePrint += (CancelEventHandler)Delegate.CreateDelegate(typeof(CancelEventHandler), report, method);
                return;
            }
            if (name == "Expression" && target is XRControl control)
            {
                // Every Expression attribute becomes a BeforePrint binding on Text, or on Checked
                // for a check box. Bindings for other properties or events are not restored.
                control.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", target is XRCheckBox ? "Checked" : "Text", value));
                return;
            }
            var property = target.GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?? throw new InvalidOperationException($"{target.GetType().Name} has no property '{name}'.");
            var type = property.PropertyType;
            property.SetValue(target, type.IsEnum ? Enum.Parse(type, value) : type == typeof(object) ? value : Convert.ChangeType(value, type, CultureInfo.InvariantCulture));
            if (name == "Name")
            {
                named[value] = target;
            }
        }

        private void Add(object parent, object item)
        {
            switch (item)
            {
                case Parameter parameter:
                    report.Parameters.Add(parameter);
                    break;
                case CalculatedField field:
                    report.CalculatedFields.Add(field);
                    break;
                case ObjectDataSource source:
                    report.ComponentStorage.Add(source);
                    break;
                // Styles are accepted but not added to any style sheet, so the report never holds
                // them, unlike DevExpress, where they live in the report's StyleSheet.
                case XRControlStyle:
                    break;
                case Band band when parent is XtraReportBase owner:
                    owner.Bands.Add(band);
                    break;
                case XRControl control when parent is XRControl owner && !(control is Band):
                    owner.Controls.Add(control);
                    break;
                default:
                    throw new InvalidOperationException($"A {item.GetType().Name} cannot sit in a {parent.GetType().Name}.");
            }
        }
    }
}
