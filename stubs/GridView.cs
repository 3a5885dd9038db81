// Stand-in for the Telerik grid library (assembly Telerik.Windows.Controls.GridView), which is commercial and
// served by no registry here: only the members that WpfApplication28 calls, built on WPF's own DataGrid.
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Data;

namespace Telerik.Windows.Data
{
    public class PropertyRelation
    {
        public PropertyRelation(string propertyName) { PropertyName = propertyName; }

        public string PropertyName { get; private set; }

        public IEnumerable GetChildItems(object parent) => (IEnumerable)parent.GetType().GetProperty(PropertyName).GetValue(parent, null);
    }
}

namespace Telerik.Windows.Controls
{
    public class GridViewTableDefinition
    {
        public PropertyRelation Relation { get; set; }

        public Collection<GridViewTableDefinition> ChildTableDefinitions { get; } = new Collection<GridViewTableDefinition>();
    }

    public class RadGridView : DataGrid
    {
        public RadGridView()
        {
            // A row's details, shown for the selected row, hold one child grid for each child table definition.
            RowDetailsTemplate = new DataTemplate { VisualTree = new FrameworkElementFactory(typeof(StackPanel)) };
        }

        public GridViewTableDefinition TableDefinition { get; set; } = new GridViewTableDefinition();

        protected override void OnLoadingRowDetails(DataGridRowDetailsEventArgs e)
        {
            base.OnLoadingRowDetails(e);
            StackPanel panel = (StackPanel)e.DetailsElement;
            panel.Children.Clear();
            foreach (GridViewTableDefinition definition in TableDefinition.ChildTableDefinitions)
            {
                panel.Children.Add(new RadGridView() { TableDefinition = definition, ItemsSource = definition.Relation.GetChildItems(e.Row.Item) });
            }
        }
    }
}
