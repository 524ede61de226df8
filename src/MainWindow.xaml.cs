/*
 * Feeds a Telerik RadGridView with a growing list of rows, adding 200 items once per second from a
 * DispatcherTimer and then scrolling the grid to its end. Because the grid is bound to an
 * ObservableCollection, each Add raises a change notification that the grid reacts to. The grid's
 * inner scroll viewer is found on first use and cached, and the random values come from a fixed
 * seed, so every run yields the same sequence.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace TwoHundredItemsPerSecond
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        readonly ObservableCollection<Item> items = new ObservableCollection<Item>();
        /// <summary>
        /// Running row index that is never reset, so the first tick fills P1 with 0..199 and the
        /// second with 200..399.
        /// </summary>
        int counter = 0;
        Random random;

        public MainWindow()
        {
            this.InitializeComponent();
            this.RadGridView1.Loaded += this.RadGridView1_Loaded;

            DispatcherTimer timer = new DispatcherTimer();
            timer.Interval = TimeSpan.FromSeconds(1);
            timer.Tick += this.timer_Tick;

            this.RadGridView1.ItemsSource = this.items;
            // DispatcherTimer raises Tick on this UI thread only after the constructor returns, so
            // random is already set when the first Tick runs.
            timer.Start();

            this.random = new Random(42);
        }

        void timer_Tick(object sender, EventArgs e)
        {
            for (int i = 0; i < 200; i++)
            {
                items.Add(new Item
                {
                    P1 = counter,
                    P2 = RandomNumber(),
                    P3 = RandomNumber(),
                    P4 = RandomNumber(),
                    P5 = RandomNumber(),
                    P6 = RandomNumber(),
                    P7 = RandomNumber(),
                    P8 = RandomNumber(),
                    P9 = RandomNumber(),
                    P10 = RandomNumber()
                });

                counter++;
            }

            // The viewer may not exist yet if the grid's template has not been applied; scrolling
            // is then skipped for this tick.
            if (this.Scroller != null)
            {
                this.Scroller.ScrollToEnd();
            }

            Debug.WriteLine("tick");
        }

        private double RandomNumber()
        {
            return this.random.NextDouble();
        }

        private GridViewScrollViewer scroller;
        public GridViewScrollViewer Scroller
        {
            get
            {
                // Only a found viewer is cached, so a miss is searched for again on the next
                // access.
                if (scroller == null)
                    scroller = this.RadGridView1.ChildrenOfType<GridViewScrollViewer>().FirstOrDefault();
                return scroller;
            }
        }

        private void RadGridView1_Loaded(object sender, RoutedEventArgs e)
        {
            
        }
    }

    /// <summary>
    /// timer_Tick assigns P1 to P10; P11 keeps its default of 0.
    /// </summary>
    public class Item
    {
        public double P1 { get; set; }
        public double P2 { get; set; }
        public double P3 { get; set; }
        public double P4 { get; set; }
        public double P5 { get; set; }
        public double P6 { get; set; }
        public double P7 { get; set; }
        public double P8 { get; set; }
        public double P9 { get; set; }
        public double P10 { get; set; }
        public double P11 { get; set; }
    }
}
