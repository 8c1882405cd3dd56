using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.IO;
using System.IO.Packaging;
using System.Windows.Threading;
using System.Windows.Media;
using System.Windows.Xps.Packaging;

namespace XamdatachartExample
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
          
            InitializeComponent();

            DataContext = new ViewModel();
        }
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Fits the chart inside 768 by 1016 units while keeping its aspect ratio; an 1536 by
            // 1016 chart gives Min(0.5, 1.0) = 0.5. A zero width or height makes the ratio
            // infinite.
            var scale = Math.Min(768 / Chart.ActualWidth,
                                    1016 / Chart.ActualHeight);

            // Set the LayoutTransform
            Chart.LayoutTransform = new ScaleTransform(scale, scale);

            // Re-measure and arrange the surface (this is needed)
            Chart.Measure(new System.Windows.Size(Int32.MaxValue, Int32.MaxValue));

            // The guess of the virtual visual size for the rendering pass 
            var visualSize = Chart.DesiredSize;

            // The layout must be redone at the new scale before serializing, or the page keeps the
            // on-screen size.
            Chart.Arrange(new Rect(new Point(0, 0), visualSize));

            // Generate the Xps data in memory
            var stream = new MemoryStream();
            const string pack = "pack://temp.xps";
            var uri = new Uri(pack);

            // Create the IDocumentPaginatorSource and show it
            DocumentPaginator paginator;
            XpsDocument xpsDoc;
            var viewer = new DocumentViewer();

            // Create a new Window to host the document viewer
            var previewWindow = new Window();

            // Queued at Background priority so the new layout is rendered before it is captured.
            Dispatcher.BeginInvoke(new Action(delegate 
            {
                using (var package = Package.Open(stream, FileMode.Create))
                {
                    // The package must be registered under this uri while the document is open,
                    // since the document resolves its parts through it.
                    PackageStore.AddPackage(uri, package);

                    using (xpsDoc = new XpsDocument(package, CompressionOption.Fast, pack))
                    {
                        var xpsSm = new
                        System.Windows.Xps.Serialization.XpsSerializationManager(
                            new System.Windows.Xps.Serialization.XpsPackagingPolicy(xpsDoc), false);
                        xpsSm.SaveAsXaml(Chart.Content);

                        paginator = xpsDoc.GetFixedDocumentSequence().DocumentPaginator;
                        paginator.PageSize = visualSize;

                        viewer.Document = xpsDoc.GetFixedDocumentSequence();
                        previewWindow.Content = viewer;
                        // ShowDialog blocks until the preview closes, so the document and package
                        // stay open while they are shown and are disposed only afterwards.
                        previewWindow.ShowDialog();
                    }
                    PackageStore.RemovePackage(uri);
                }
                // The preview is closed: the chart goes back to its on-screen size.
                Chart.ClearValue(FrameworkElement.LayoutTransformProperty);
            }), DispatcherPriority.Background, null);
        }
    }
}
