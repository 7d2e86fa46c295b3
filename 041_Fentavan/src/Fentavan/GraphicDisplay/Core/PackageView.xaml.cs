/*
 * Offers three preset camera views of the scene in viewPort, all aimed at the fixed point _lookAt.
 * Each sets the up and look directions and places the camera _cameraDistance from that point. It
 * then calls ZoomExtents, which refits the camera to the scene, so the final distance depends on
 * the content.
 */
using HelixToolkit.Wpf;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using System.Windows.Media.Media3D;

namespace Fentavan.GraphicDisplay.Core
{
    /// <summary>
    /// PackageView.xaml 的交互逻辑
    /// </summary>
    public partial class PackageView : UserControl
    {
        private Point3D _lookAt = new Point3D(500, 0, 100);
        private double _cameraDistance = 3000;
        public PackageView()
        {
            InitializeComponent();
        }
        public void FrontView()
        {
            viewPort.Camera.UpDirection = new Vector3D(0, 1, 0);
            viewPort.Camera.LookDirection = new Vector3D(0,0,-1);
            CameraHelper.LookAt(viewPort.Camera, _lookAt, _cameraDistance, 0);
            viewPort.ZoomExtents();
        }

        public void TopView()
        {
            // Looking along negative Y, this makes X the screen's up direction.
            viewPort.Camera.UpDirection = new Vector3D(1, 0, 0);
            viewPort.Camera.LookDirection = new Vector3D(0, -1, 0);
            CameraHelper.LookAt(viewPort.Camera, _lookAt, _cameraDistance, 0);
            viewPort.ZoomExtents();
        }

        public void ISOView()
        {
            viewPort.Camera.UpDirection = new Vector3D(0, 1, 0);
            viewPort.Camera.LookDirection = new Vector3D(-5, -30, -20);
            CameraHelper.LookAt(viewPort.Camera, _lookAt, _cameraDistance, 0);
            viewPort.ZoomExtents();
        }
    }
}
