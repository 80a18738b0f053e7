/*
 * Shows a Person in a Telerik RadPropertyGrid and checks it through IDataErrorInfo. The
 * constructor hands the grid a sample Person, and the handler drops the property shown as Error so
 * it is not listed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using System.ComponentModel;
namespace WpfApplication135
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            radPropertyGrid.Item = new Person() { Name = "John", Age = 32 };
        }

        private void radPropertyGrid_AutoGeneratingPropertyDefinition(object sender, Telerik.Windows.Controls.Data.PropertyGrid.AutoGeneratingPropertyDefinitionEventArgs e)
        {
            // Cancelling hides IDataErrorInfo.Error, which belongs to the interface rather than to
            // editable data; the match is on the displayed name.
            if (e.PropertyDefinition.DisplayName == "Error")
            {
                e.Cancel = true;
            }
        }
    }
    public class Person : IDataErrorInfo
        {
            public string Name { get; set; }

            public int Age { get; set; }

            public string Error
            {
                get
                {
                    return null;
                }
            }

            public string this[string columnName]
            {
                get
                {
                    // Only Age is checked: 17 or 67 gives the message, while 18 through 66 and
                    // every other column give an empty string, meaning no error.
                    return columnName == "Age" && (Age < 18 || Age > 66) ? "Person's age should be between 18 and 66" : String.Empty;
                }
            }
        }
}
