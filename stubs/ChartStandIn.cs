// A plain stand-in for the third-party chart control that src/MainWindow.xaml uses: only the
// members that file sets, written from it; it draws nothing.
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.infragistics.com/xaml", "ChartStandIn")]

namespace ChartStandIn
{
    public class XamDataChart : Control
    {
        public XamDataChart()
        {
            // Series become logical children, so their bindings see the chart's DataContext.
            Series.CollectionChanged += (sender, e) =>
            {
                foreach (Series series in e.NewItems ?? new Series[0])
                {
                    AddLogicalChild(series);
                }
            };
        }

        public ObservableCollection<Axis> Axes { get; } = new ObservableCollection<Axis>();

        public ObservableCollection<Series> Series { get; } = new ObservableCollection<Series>();
    }

    public class Axis : FrameworkElement
    {
    }

    public class NumericXAxis : Axis
    {
    }

    public class NumericYAxis : Axis
    {
    }

    public class Series : FrameworkElement
    {
    }

    public class ScatterLineSeries : Series
    {
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register(nameof(ItemsSource), typeof(IEnumerable), typeof(ScatterLineSeries));

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public string XMemberPath { get; set; }

        public string YMemberPath { get; set; }

        public NumericXAxis XAxis { get; set; }

        public NumericYAxis YAxis { get; set; }
    }
}
