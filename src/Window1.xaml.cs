/*
 * Fills a Telerik RadGridView with 100 sample customers and shows their orders as a nested child
 * table. The constructor registers the child table definition and then binds the grid to the list
 * that BuildCustomers creates.
 */
using System.Windows;
using System.Collections.ObjectModel;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;

namespace WpfApplication28
{
    public class Order
    {
        public int Number { get; set; }

        public string Details { get; set; }

    }
    public class Customer
    {
        public int Number { get; set; }

        public string Name { get; set; }

        public string Email { get; set; }

        public ObservableCollection<Order> Orders { get; set; }
    }
    public partial class Window1 : Window
    {
        public Window1()
        {
            InitializeComponent();

            // The relation names the Customer.Orders property, so each customer row gets a child
            // table built from that customer's Orders collection.
            GridViewTableDefinition tableDefinition = new GridViewTableDefinition() { Relation = new PropertyRelation("Orders") };
            radGridView1.TableDefinition.ChildTableDefinitions.Add(tableDefinition);
            radGridView1.ItemsSource = BuildCustomers();
        }

        private static ObservableCollection<Customer> BuildCustomers()
        {
            ObservableCollection<Customer> customers = new ObservableCollection<Customer>();
            // This one list of ten orders, numbered 0 to 9, is given to every customer, so all 100
            // customers share it and a change through one customer appears under all.
            ObservableCollection<Order> orders = new ObservableCollection<Order>();

            for (int i = 0; i < 10; i++)
            {
                orders.Add(new Order() { Number = i, Details = "Order" + i});
            }
            for (int i = 0; i < 100; i++)
            {
                customers.Add(new Customer() { Email = "Mail" + i, Name = "Name" + i, Number = i, Orders = orders });
            }
            return customers;
        }
    }
}
