/*
 * Hosts a Helix 3D viewport inside a grid layout, shows staged Visual3D items and lets the user
 * pick them by barcode. Scene, camera, view-cube and layout settings live in private fields. The
 * public setters only change those fields, and LoadView, LoadCamera, SetCubeText, LoadData() and
 * LoadPanel push them onto the controls. Items are staged in _items and reach the viewport only
 * when LoadData() rebuilds _models. A click selects by barcode through SelectItem, which
 * highlights the matches and passes the choice to the ViewModel used as DataContext. A
 * double-click offsets a detail visual, and a double-click on empty space moves every offset
 * visual back.
 */
using Fentavan.GraphicDisplay.Core.Model;
using HelixToolkit.Wpf;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Media3D;
using System.Windows.Media;
using System.Collections.Generic;

namespace Fentavan.GraphicDisplay.Core
{
    /// <summary>
    ///     Interaction logic for KJLJsonAudit.xaml
    /// </summary>
    public partial class KJLJsonAudit : UserControl
    {
        /// <summary>
        /// Outer size of the view and panel. SetSize replaces these defaults, and LoadPanel derives
        /// the second row and the middle column from them.
        /// </summary>
        private double _width = 10;
        private double _height = 2;
        /// <summary>
        /// Fixed sizes of the first row and the two outer columns; LoadPanel gives the middle
        /// column whatever width is left.
        /// </summary>
        private double _rowHeight1 = 100;
        private double _columnWidth1 = 150;
        private double _columnWidth3 = 250;

        /// <summary>
        /// Added as child 0 of _models on every rebuild, which is why SelectItem and the
        /// double-click restore loop start at index 1.
        /// </summary>
        private LightSetup _light = new SunLight();
        private Vector3D _lookDirection = new Vector3D(-4, 10, -4);
        private Point3D _lookAt = new Point3D(0, 0, 0);
        private Vector3D _upDirection = new Vector3D(0, 0, 1);
        private double _farPlaneDistance = 35000;
        /// <summary>
        /// Distance from _lookAt at which LoadCamera places the camera along _lookDirection.
        /// </summary>
        private double _cameraDistance = 5000;
        private double _nearPlaneDistance = 0;
        private bool _isViewCubeEdgeClicksEnabled;
        private bool _showCoordinateSystem = true;
        private bool _showViewCube = true;

        /// <summary>
        /// View-cube face labels, pushed to the viewport by SetCubeText on every LoadData() call.
        /// </summary>
        private string _rightText = "前";
        private string _frontText = "右";
        private string _backText = "左";
        private string _leftText = "后";
        private string _bottomText = "下";
        private string _topText = "上";

        /// <summary>
        /// Visuals waiting to be shown; their list order gives their obj names in LoadData().
        /// </summary>
        private List<Visual3D> _items = new List<Visual3D>();
        /// <summary>
        /// Also serves as the DataContext, so bindings see the selection made through Select.
        /// </summary>
        private ViewModel viewModel;
        public KJLJsonAudit()
        {
            // Named parts such as _viewport3D and view exist only after InitializeComponent, so
            // everything below depends on it coming first.
            InitializeComponent();
            this.DataContext = viewModel = new ViewModel();
            _viewport3D.MouseDown += UIElement_OnMouseDown;
            LoadView();
            // A double-click also raises MouseDown, so it selects the hit item as well.
            _viewport3D.MouseDoubleClick += UIElement_DoubleClick;
        }

        /// <summary>
        /// These setters only store the value. Light takes effect on the next LoadData(), and the
        /// camera values on the next LoadCamera or SetCamera.
        /// </summary>
        public LightSetup Light { get { return _light; } set { _light = value; } }
        /// <summary>
        /// Replacing this reference makes LoadData(), ClearItem and both mouse handlers work on the
        /// new container.
        /// </summary>
        public ModelVisual3D Models { get { return _models; } set { _models = value; } }
        public Vector3D LookDirection { get { return _lookDirection; } set { _lookDirection = value; } }
        public Point3D LookAt { get { return _lookAt; } set { _lookAt = value; } }
        public Vector3D UpDirection { get { return _upDirection; } set { _upDirection = value; } }
        public double FarPlaneDistance { get { return _farPlaneDistance; } set { _farPlaneDistance = value; } }
        public double NearPlaneDistance { get { return _nearPlaneDistance; } set { _nearPlaneDistance = value; } }
        public double CameraDistance { get { return _cameraDistance; } set { _cameraDistance = value; } }
        /// <summary>
        /// Clears only the view model selection; materials stay highlighted until SelectItem runs
        /// with a non-empty barcode.
        /// </summary>
        public void Clear()
        {
            viewModel.Select(null);
        }

        /// <summary>
        /// This flag and the two view-cube flags below are read by LoadView alone, so changing them
        /// after construction needs another LoadView call.
        /// </summary>
        public bool ShowCoordinateSystem { get { return _showCoordinateSystem; } set { _showCoordinateSystem = value; } }

        public bool IsViewCubeEdgeClicksEnabled { get { return _isViewCubeEdgeClicksEnabled; } set { _isViewCubeEdgeClicksEnabled = value; } }

        public bool ShowViewCube { get { return _showViewCube; } set { _showViewCube = value; } }

        /// <summary>
        /// Applied to the view cube by SetCubeText, which each LoadData() call runs.
        /// </summary>
        public string RightText { get { return _rightText; } set { _rightText = value; } }

        public string FrontText { get { return _frontText; } set { _frontText = value; } }

        public string BackText { get { return _backText; } set { _backText = value; } }

        public string LeftText { get { return _leftText; } set { _leftText = value; } }

        public string BottomText { get { return _bottomText; } set { _bottomText = value; } }

        public string TopText { get { return _topText; } set { _topText = value; } }

        /// <summary>
        /// Changing these through the properties does not relayout the grid; only SetPropertyColumn
        /// and SetSize call LoadPanel.
        /// </summary>
        public double ColumnWidth1 { get { return _columnWidth1; } set { _columnWidth1 = value; } }

        public double ColumnWidth3 { get { return _columnWidth3; } set { _columnWidth3 = value; } }

        public double RowHeight1 { get { return _rowHeight1; } set { _rowHeight1 = value; } }
        /// <summary>
        /// Applies the stored size, viewport flags and camera. LoadPanel is not part of this, so
        /// the grid keeps its XAML sizes until SetSize or SetPropertyColumn runs.
        /// </summary>
        public void LoadView()
        {
            view.Width = _width;
            view.Height = _height;
            _panel.Width = _width;
            _panel.Height = _height;
            _viewport3D.ShowCoordinateSystem = _showCoordinateSystem;
            _viewport3D.IsViewCubeEdgeClicksEnabled = _isViewCubeEdgeClicksEnabled;
            _viewport3D.ShowViewCube = _showViewCube;
            _viewport3D.ModelUpDirection = _upDirection;
            _viewport3D.Background = Brushes.White;
            SetCamera(_lookDirection, _lookAt, _farPlaneDistance, _nearPlaneDistance, _cameraDistance);
        }

        /// <summary>
        /// Rebuilds the scene from _items: the light first, then each item named obj1, obj2 and so
        /// on in list order. With an empty list the old scene is left as it is, so ClearItem clears
        /// the scene itself before calling this.
        /// </summary>
        public void LoadData()
        {
            SetCubeText();
            if (_items.Count > 0)
            {
                // The light is added again because the clear above removed it.
                _models.Children.Clear();
                _models.Children.Add(_light);
                int i = 1;
                foreach (Visual3D visual in _items)
                {
                    AttachedProperties.SetName(visual, "obj" + i.ToString());
                    _models.Children.Add(visual);
                    i++;
                }
            }
        }

        /// <summary>
        /// Replaces the staged items with one coordinate system whose arrows are size long, and
        /// shows it at once.
        /// </summary>
        public void LoadData(int size)
        {
            _items.Clear();
            CoordinateSystemVisual3D coordinateSystemVisual3D = new CoordinateSystemVisual3D();

            coordinateSystemVisual3D.ArrowLengths = size;
            _items.Add(coordinateSystemVisual3D);
            LoadData();
        }

        /// <summary>
        /// Only stages the item; the scene changes on the next LoadData() call.
        /// </summary>
        public void LoadData(Visual3D item)
        {
            _items.Clear();
            _items.Add(item);
        }

        /// <summary>
        /// Afterwards the viewport has no children at all, not even the light, until items are
        /// staged and LoadData() runs again.
        /// </summary>
        public void ClearItem()
        {
            _items.Clear();
            _models.Children.Clear();
            LoadData();
        }

        /// <summary>
        /// Appends without rebuilding; call LoadData() to show the item.
        /// </summary>
        public void additem(Visual3D item)
        {
            _items.Add(item);
        }

        public void LoadData(List<Visual3D> items)
        {
            // Keeps the caller's list itself, so later additem calls add to that list, and the
            // caller's own changes show on the next LoadData().
            _items = items;
            
        }

        /// <summary>
        /// LookDirection is set before CameraHelper.LookAt so that the camera position is worked
        /// out along the new direction at _cameraDistance from _lookAt. The up direction is
        /// applied to the camera here.
        /// </summary>
        public void LoadCamera()
        {
            _viewport3D.Camera.LookDirection = _lookDirection;
            _viewport3D.Camera.UpDirection = _upDirection;
            // Zero animation time applies the move at once.
            CameraHelper.LookAt(_viewport3D.Camera, _lookAt, _cameraDistance, 0);
            _viewport3D.Camera.FarPlaneDistance = _farPlaneDistance;
            _viewport3D.Camera.NearPlaneDistance = _nearPlaneDistance;
        }

        public void SetCubeText()
        {
            _viewport3D.ViewCubeRightText = _rightText;
            _viewport3D.ViewCubeFrontText = _frontText;
            _viewport3D.ViewCubeBackText = _backText;
            _viewport3D.ViewCubeLeftText = _leftText;
            _viewport3D.ViewCubeBottomText = _bottomText;
            _viewport3D.ViewCubeTopText = _topText;
        }

        /// <summary>
        /// The second row takes _height minus RowHeight1, and the middle column takes _width minus
        /// both outer columns. For SetSize(800, 600) with the defaults, rows are 100 and 500 and
        /// columns 150, 400 and 250. _width must be at least ColumnWidth1 plus ColumnWidth3, and
        /// _height at least RowHeight1, to keep those sizes from going negative.
        /// </summary>
        public void LoadPanel()
        {
            _head.Width = _width;
            _head.Height = RowHeight1;
            _date.Width = _width;
            _date.Height = _height - RowHeight1;
            _ordercheck.Width = _columnWidth1;
            // _ordercheck matches the first column's width and the second row's height.
            _ordercheck.Height = _date.Height;
            Row1.Height = new GridLength(RowHeight1);
            Row2.Height = new GridLength(_height - RowHeight1);
            Column1.Width = new GridLength(_columnWidth1);
            Column2.Width = new GridLength(_width - _columnWidth1 - _columnWidth3);
            Column3.Width = new GridLength(_columnWidth3);

        }
        public void SetSize(double width, double height)
        {
            _width = width;
            _height = height;
            view.Width = _width;
            view.Height = _height;
            _panel.Width = width;
            _panel.Height = _height;
            // LoadPanel reads the new _width and _height just stored.
            LoadPanel();
        }

        /// <summary>
        /// Uses the current _width, so the middle column shrinks by however much the outer columns
        /// grow.
        /// </summary>
        public void SetPropertyColumn(double columnWidth1, double columnWidth3)
        {
            _columnWidth1 = columnWidth1;         
            _columnWidth3 = columnWidth3;
            LoadPanel();
        }

        public void SetUpDirection(Vector3D upDirection)
        {
            _upDirection = upDirection;
            _viewport3D.ModelUpDirection = _upDirection;
            LoadCamera();
        }

        /// <summary>
        /// This setter and the look-direction setter below each store one value and then reapply
        /// the whole camera.
        /// </summary>
        public void SetCameraDistance(double cameraDistance)
        {
            _cameraDistance = cameraDistance;
            LoadCamera();            
        }

        public void SetCameralookDirection(Vector3D lookDirection)
        {
            _lookDirection = lookDirection;          
            LoadCamera();
        }

        /// <summary>
        /// The up direction is not part of this call; it stays as last set.
        /// </summary>
        public void SetCamera(Vector3D lookDirection, Point3D lookAt, double farPlaneDistance, double nearPlaneDistance, double cameraDistance)
        {
            _lookDirection = lookDirection;
            _lookAt = lookAt;
            _cameraDistance = cameraDistance;
            _farPlaneDistance = farPlaneDistance;
            _nearPlaneDistance = nearPlaneDistance;
            LoadCamera();
        }
        /// <summary>
        /// Moves a double-clicked detail visual by a fixed offset or, when nothing is hit, moves
        /// every offset visual back, taking hits in the order FindHits returns them.
        /// </summary>
        private void UIElement_DoubleClick(object sender, MouseButtonEventArgs e)
        {
            HelixViewport3D h3d = (HelixViewport3D)sender;     
            // Counts every hit of any type; it stays 0 only when the click hit nothing, which is
            // the restore case.
            int x = 0;
           
            foreach (Viewport3DHelper.HitResult hit in Viewport3DHelper.FindHits(h3d.Viewport, e.GetPosition(h3d)))
            {
                x++;
                // Type names are compared exactly, so subclasses with other names match none of
                // these checks and the loop moves on.
                if (hit.Visual.GetType().Name == "OrderItemVisual3D")
                {
                    // Order and order-item hits are passed over so that a detail visual later in
                    // the hit list can still be taken.
                    continue;
                }
                else if (hit.Visual.GetType().Name == "OrderVisual3D")
                {
                    continue;
                }
                else if (hit.Visual.GetType().Name == "OrderItemDetailVisual3D")
                {
                    OrderItemDetailVisual3D orderItemDetailVisual3D = hit.Visual as OrderItemDetailVisual3D;

                    // Translate2 records the offset so the restore step can subtract it; for
                    // example, a Translate of (0,0,0) becomes (10000,10000,10000).
                    orderItemDetailVisual3D.Rotate.Translate2 = new Vector3D(10000,10000,10000);
                    orderItemDetailVisual3D.Rotate.Translate += new Vector3D(orderItemDetailVisual3D.Rotate.Translate2.X, orderItemDetailVisual3D.Rotate.Translate2.Y, orderItemDetailVisual3D.Rotate.Translate2.Z);
                    orderItemDetailVisual3D.LoadData();
                    // Only the first detail visual hit is moved.
                    break;
                }
            }
            if (x == 0)
            {
                // Index 0 is the light. Children that are not a Visual3DBase are skipped.
                for (int i = 1; i < _models.Children.Count; i++)
                {
                    Visual3DBase visual3DBase = _models.Children[i] as Visual3DBase;
                    if (visual3DBase == null)
                        continue;
                    // Visuals that were never moved have a zero Translate2, so subtracting it
                    // leaves them in place; resetting it afterwards keeps a second restore from
                    // moving them again.
                    visual3DBase.Rotate.Translate -= visual3DBase.Rotate.Translate2;
                    visual3DBase.LoadData();
                    visual3DBase.Rotate.Translate2 = new Vector3D();
                }
            }
        }
        /// <summary>
        /// Selects by the barcode of the first hit. A miss, a PipeVisual3D, or a hit that is not a
        /// Visual3DBase leaves the barcode empty, which clears the selection.
        /// </summary>
        private void UIElement_OnMouseDown(object sender, MouseButtonEventArgs e)
        {
            HelixViewport3D h3d = (HelixViewport3D)sender;
            string barecode = "";
            foreach (Viewport3DHelper.HitResult hit in Viewport3DHelper.FindHits(h3d.Viewport, e.GetPosition(h3d)))
            {
                // The three named types are checked by exact type name before the general
                // Visual3DBase case.
                if (hit.Visual.GetType().Name == "OrderItemVisual3D")
                {
                    barecode = (hit.Visual as OrderItemVisual3D).Barcode;
                    break;
                }
                else if (hit.Visual.GetType().Name == "OrderVisual3D")
                {
                    barecode = (hit.Visual as OrderVisual3D).Barcode;
                    break;
                }
                else if (hit.Visual.GetType().Name == "OrderItemDetailVisual3D")
                {
                    barecode = (hit.Visual as OrderItemDetailVisual3D).Barcode;
                    break;
                }
                else if (hit.Visual.GetType().Name == "PipeVisual3D")
                {
                    break;
                }
                else
                {
                    Visual3DBase hitBase = hit.Visual as Visual3DBase;
                    if (hitBase != null)
                        barecode = hitBase.Barcode;
                    break;
                }
               
            }
            SelectItem(barecode);           
        }

        /// <summary>
        /// Clears the selection first, then gives every child after the light either its Material,
        /// if it matches, or its DefaultMaterial. Each match is passed to the view model, so with
        /// duplicate barcodes all of them are highlighted but only the last stays selected.
        /// </summary>
        public void SelectItem(string barcode)
        {
            viewModel.Select(null);
            // An empty barcode returns before the loop, so the materials from the last selection
            // stay as they are.
            if (string.IsNullOrEmpty(barcode))
                return;
            for (int i = 1; i < _models.Children.Count; i++)
            {
                Visual3DBase visual3DBase = _models.Children[i] as Visual3DBase;
                if (visual3DBase == null)
                    continue;
                if (visual3DBase.Barcode == barcode)
                {
                    visual3DBase.GeometryModel.BackMaterial = visual3DBase.Material;
                    visual3DBase.GeometryModel.Material = visual3DBase.Material;
                    viewModel.Select(visual3DBase);               
                }
                else
                {
                    visual3DBase.GeometryModel.BackMaterial = visual3DBase.DefaultMaterial;
                    visual3DBase.GeometryModel.Material = visual3DBase.DefaultMaterial;
                }

            }            
        }

    }

}
