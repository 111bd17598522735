// Stand-in for DevExpress report parameters and the object data source of a layout.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter : Component
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public object Value { get; set; }
        public object ValueInfo { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class ParameterCollection : Collection<Parameter>
    {
        /// <summary>Null for a name that the report does not hold, as in DevExpress.</summary>
        public Parameter this[string name] => this.FirstOrDefault(p => p.Name == name);

        public void AddRange(Parameter[] parameters)
        {
            foreach (var parameter in parameters)
            {
                Add(parameter);
            }
        }
    }
}

namespace DevExpress.DataAccess.ObjectBinding
{
    /// <summary>Design-time data source: the type that a layout binds. It holds no rows.</summary>
    public class ObjectDataSource : Component, ISupportInitialize
    {
        public ObjectDataSource()
        {
        }

        public ObjectDataSource(IContainer container)
        {
            container.Add(this);
        }

        public string Name { get; set; }
        public object DataSource { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
