// Stands in for Telerik UI for WPF's RadPropertyGrid, which no registry here serves.
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Telerik.Windows.Controls.Data.PropertyGrid;

[assembly: System.Windows.Markup.XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    public class RadPropertyGrid : ContentControl
    {
        private object item;

        public event EventHandler<AutoGeneratingPropertyDefinitionEventArgs> AutoGeneratingPropertyDefinition;

        public object Item
        {
            get { return item; }
            set
            {
                item = value;
                var rows = new Grid();
                rows.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                rows.ColumnDefinitions.Add(new ColumnDefinition());
                foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(value))
                {
                    var e = new AutoGeneratingPropertyDefinitionEventArgs { PropertyDefinition = new PropertyDefinition { DisplayName = property.DisplayName } };
                    AutoGeneratingPropertyDefinition?.Invoke(this, e);
                    if (e.Cancel)
                    {
                        continue;
                    }
                    var label = new TextBlock { Text = property.DisplayName };
                    // Each property gets a plain TextBox in this stub, whereas Telerik's
                    // RadPropertyGrid picks an editor by property type, such as a check box for a
                    // bool.
                    var editor = new TextBox();
                    editor.SetBinding(TextBox.TextProperty, new Binding(property.Name) { Source = value, ValidatesOnDataErrors = true });
                    editor.SetBinding(ToolTipProperty, new Binding { Path = new PropertyPath("(0)/ErrorContent", Validation.ErrorsProperty), RelativeSource = RelativeSource.Self });
                    Grid.SetRow(label, rows.RowDefinitions.Count);
                    Grid.SetRow(editor, rows.RowDefinitions.Count);
                    Grid.SetColumn(editor, 1);
                    rows.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                    rows.Children.Add(label);
                    rows.Children.Add(editor);
                }
                Content = rows;
            }
        }
    }
}

namespace Telerik.Windows.Controls.Data.PropertyGrid
{
    public class AutoGeneratingPropertyDefinitionEventArgs : CancelEventArgs
    {
        public PropertyDefinition PropertyDefinition { get; set; }
    }

    public class PropertyDefinition
    {
        public string DisplayName { get; set; }
    }
}
