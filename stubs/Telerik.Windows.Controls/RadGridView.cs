// A stand-in for the grid library that src/ names: only what src/ calls, not the library.
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using Telerik.Windows.Controls.GridView;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// A grid that shows each item as a row, with a column for each public property.
    /// </summary>
    public class RadGridView : DataGrid
    {
        public RadGridView()
        {
            // DG_ScrollViewer is the part that DataGrid looks for; content scrolling keeps the
            // rows virtualizing.
            FrameworkElementFactory scrollViewer = new FrameworkElementFactory(typeof(GridViewScrollViewer), "DG_ScrollViewer");
            scrollViewer.SetValue(ScrollViewer.CanContentScrollProperty, true);
            scrollViewer.AppendChild(new FrameworkElementFactory(typeof(ItemsPresenter)));
            this.Template = new ControlTemplate(typeof(RadGridView)) { VisualTree = scrollViewer };

            // With no header row, the cells size the columns.
            this.ColumnWidth = DataGridLength.Auto;
        }
    }

    public static class ChildrenOfTypeExtensions
    {
        /// <summary>
        /// Yields every descendant of type T below the element in the visual tree.
        /// </summary>
        public static IEnumerable<T> ChildrenOfType<T>(this DependencyObject element)
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(element); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(element, i);
                if (child is T match)
                {
                    yield return match;
                }

                foreach (T descendant in child.ChildrenOfType<T>())
                {
                    yield return descendant;
                }
            }
        }
    }
}

namespace Telerik.Windows.Controls.GridView
{
    /// <summary>
    /// The scroll viewer around the grid's rows.
    /// </summary>
    public class GridViewScrollViewer : ScrollViewer
    {
    }
}
