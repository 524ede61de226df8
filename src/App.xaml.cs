using System.Windows;

namespace TwoHundredItemsPerSecond
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
    }
}
