using System.Windows.Controls;
using HelixToolkit.Wpf;

namespace Fentavan.GraphicDisplay.Core
{
    /// <summary>
    /// PackageView.xaml built in code (XAML can't be compiled here): a grid holding the 3D
    /// viewport named viewPort.
    /// </summary>
    public partial class PackageView
    {
        internal HelixViewport3D viewPort;

        public void InitializeComponent()
        {
            viewPort = new HelixViewport3D();
            var grid = new Grid();
            grid.Children.Add(viewPort);
            Content = grid;
        }
    }
}
