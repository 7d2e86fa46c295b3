/*
 * Hosts a HelixToolkit 3D viewport beside a property panel, builds its scene from a staged list of
 * visuals, and highlights or moves the items the user clicks. Visuals are staged in _items through
 * additem or the LoadData overloads that take an item or a list. Only LoadData() copies them into
 * Models, and each time it rebuilds, the light goes at index 0 with the visuals after it.
 * Selection and the double-click reset both rely on that light being at index 0. Camera, cube
 * text, size and panel settings are held in fields: the plain property setters only store them,
 * while the Set methods also apply them to the viewport, camera or grid columns right away.
 */
using HelixToolkit.Wpf;
using Fentavan.GraphicDisplay.Core.Helper;
using Fentavan.GraphicDisplay.Core.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media.Media3D;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Xaml;

namespace Fentavan.GraphicDisplay.Core
{
    /// <summary>
    /// 3D视图
    /// </summary>
    public partial class Fentavan3D : UserControl
    {

        #region 公共变量

        /// <summary>
        /// 视图模型
        /// </summary>
        private ViewModel viewModel;

        /// <summary>
        /// 宽度
        /// </summary>
        double _width = 10;
        /// <summary>
        /// 高度
        /// </summary>
        double _height = 2;

        /// <summary>
        /// 第一列宽
        /// </summary>
        double _columnWidth1 = 100;
        /// <summary>
        /// 第二列宽
        /// </summary>
        double _columnWidth2 = 20;

        /// <summary>
        /// 灯光
        /// </summary>
        HelixToolkit.Wpf.LightSetup _light = new HelixToolkit.Wpf.SunLight();

        /// <summary>
        /// 灯光
        /// </summary>
        public HelixToolkit.Wpf.LightSetup Light
        {
            // Only stores the light. The scene keeps its old light until LoadData() rebuilds
            // Models, while SetLight stores the light and rebuilds in one call.
            get { return _light; }
            set { _light = value; }
        }

        /// <summary>
        /// 对象视图
        /// </summary>
        public HelixToolkit.Wpf.HelixViewport3D Viewport3D
        {
            // Replacing the viewport changes the target of later Load and Set calls. The mouse
            // handlers wired in the constructor stay attached to the viewport that was present at
            // that time.
            get { return _viewport3D; }
            set { _viewport3D = value; }
        }

        /// <summary>
        /// 对象集合
        /// </summary>
        public ModelVisual3D Models
        {
            // Models is the container that LoadData() clears and fills. SelectItem and the
            // double-click reset read its children from index 1 on, treating index 0 as the light.
            get { return _models; }
            set { _models = value; }
        }


        /// <summary>
        /// 摄像机查看方向
        /// </summary>
        Vector3D _lookDirection = new Vector3D(-4, 10, -4);

        /// <summary>
        /// 摄像机查看方向
        /// </summary>
        public Vector3D LookDirection
        {
            // Like the other camera properties here, this setter only stores the value. It reaches
            // the camera at the next LoadCamera, which runs from LoadView and from each camera Set
            // method.
            get { return _lookDirection; }
            set { _lookDirection = value; }
        }

        /// <summary>
        /// 摄像机查看
        /// </summary>
        Point3D _lookAt = new Point3D(0, 0, 0);

        /// <summary>
        /// 摄像机查看位置
        /// </summary>
        public Point3D LookAt
        {
            get { return _lookAt; }
            set { _lookAt = value; }
        }


        /// <summary>
        /// 摄像机方向
        /// </summary>
        Vector3D _upDirection = new Vector3D(0, 0, 1);

        /// <summary>
        /// 摄像机方向
        /// </summary>
        public Vector3D UpDirection
        {
            get { return _upDirection; }
            set { _upDirection = value; }
        }


        /// <summary>
        /// 最大视图距离
        /// </summary>
        double _farPlaneDistance = 35000;

        /// <summary>
        /// 最大视图距离
        /// </summary>
        public double FarPlaneDistance
        {
            get { return _farPlaneDistance; }
            set { _farPlaneDistance = value; }
        }


        /// <summary>
        /// 最小视图距离
        /// </summary>
        double _nearPlaneDistance;

        /// <summary>
        /// 最小视图距离
        /// </summary>
        public double NearPlaneDistance
        {
            // If never set, the near plane distance keeps the double default of 0, and LoadView
            // passes that value to the camera.
            get { return _nearPlaneDistance; }
            set { _nearPlaneDistance = value; }
        }

        /// <summary>
        /// 照相机间距离
        /// </summary>
        double _cameraDistance = 5000;

        /// <summary>
        /// 照相机间距离
        /// </summary>
        public double CameraDistance
        {
            get { return _cameraDistance; }
            set { _cameraDistance = value; }
        }

        /// <summary>
        /// 清空选中的
        /// </summary>
        public void Clear()
        {
            // Only clears the view model's selection. The materials that SelectItem applied to the
            // children are left as they are.
            viewModel.Select(null);
        }

        /// <summary>
        /// 是否显示坐标系
        /// </summary>
        bool _showCoordinateSystem = true;


        /// <summary>
        /// 是否显示坐标系
        /// </summary>
        public bool ShowCoordinateSystem
        {
            get { return _showCoordinateSystem; }
            // Only stored here. LoadView or setCoordinateSystem applies it to the viewport.
            set
            {
                _showCoordinateSystem = value;
            }
        }
        /// <summary>
        /// 视图方向改变是否重绘
        /// </summary>
        bool _isViewCubeEdgeClicksEnabled = false;

        /// <summary>
        /// 视图方向改变是否重绘
        /// </summary>
        public bool IsViewCubeEdgeClicksEnabled
        {
            get { return _isViewCubeEdgeClicksEnabled; }
            set { _isViewCubeEdgeClicksEnabled = value; }
        }

        /// <summary>
        /// 是否显示方向
        /// </summary>
        bool _showViewCube = true;

        /// <summary>
        /// 是否显示方向
        /// </summary>
        public bool ShowViewCube
        {
            // Only stored here. LoadView or setViewCube applies it to the viewport.
            get { return _showViewCube; }
            set { _showViewCube = value; }
        }

        /// <summary>
        /// 右边的文字
        /// </summary>
        string _rightText = "前";
        /// <summary>
        /// 右边的文字
        /// </summary>
        public string RightText
        {
            // The six cube-text setters only store text. SetCubeText() copies all six to the
            // viewport, and LoadData() calls it on each run.
            get { return _rightText; }
            set
            {
                _rightText = value;
            }
        }

        /// <summary>
        /// 前边的文字
        /// </summary>
        string _frontText = "右";
        /// <summary>
        /// 前边的文字
        /// </summary>
        public string FrontText
        {
            get { return _frontText; }
            set
            {
                _frontText = value;
            }
        }


        /// <summary>
        /// 后边的处理
        /// </summary>
        string _backText = "左";
        /// <summary>
        /// 后边的处理
        /// </summary>
        public string BackText
        {
            get { return _backText; }
            set
            {
                _backText = value;
            }
        }

        /// <summary>
        /// 左边的文字
        /// </summary>
        string _leftText = "后";
        /// <summary>
        /// 左边的文字
        /// </summary>
        public string LeftText
        {
            get { return _leftText; }
            set
            {
                _leftText = value;
            }
        }

        /// <summary>
        /// 底层的文字
        /// </summary>
        string _bottomText = "下";
        /// <summary>
        /// 底层的文字
        /// </summary>
        public string BottomText
        {
            get { return _bottomText; }
            set
            {
                _bottomText = value;
            }
        }

        /// <summary>
        /// 上层的文字
        /// </summary>
        string _topText = "上";
        /// <summary>
        /// 上层的文字
        /// </summary>
        public string TopText
        {
            get { return _topText; }
            set
            {
                _topText = value;
            }
        }



        /// <summary>
        /// 右边框的宽
        /// </summary>
        public double ColumnWidth2 
        {
          // This value is the share of the width, out of 120, that the collapsed property column
          // gets in LoadPanel and Property_MouseLeave. For example, 20 gives that column 20/120 of
          // the width.
          get{ return _columnWidth2; }
          set{ _columnWidth2 = value;}
        }
        #endregion

        #region 公共变量
        /// <summary>
        /// 数据集合
        /// </summary>
        List<Visual3D> _items = new List<Visual3D>();
        #endregion

        #region 构造加载
        /// <summary>
        /// 初始化
        /// </summary>
        public Fentavan3D()
        {
            // InitializeComponent must run first, since it creates the named elements that
            // LoadView and the handler wiring use. The ViewModel is also kept in a field so that
            // Clear and SelectItem can call Select on it.
            this.InitializeComponent();
            this.DataContext = viewModel = new ViewModel();
            // LoadView sizes the control and sets up the camera, but LoadPanel is not called here.
            // The columns are first set by SetSize, SetPropertyColumn or a mouse event on
            // Property.
            LoadView();

            //设置点击事件
            _viewport3D.MouseDown += UIElement_OnMouseDown;
            _viewport3D.MouseDoubleClick+= UIElement_DoubleClick;
            // A right-button press on Property widens it, and leaving Property narrows it again.
            // Both handlers re-add the two column definitions if LoadPanel had cleared them.
            Property.MouseRightButtonDown += Property_DoubleClick;
            Property.MouseLeave += Property_MouseLeave;

        }

        /// <summary>
        /// 属性展开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Property_DoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Re-adding Column1 and Column2 restores the split that LoadPanel removes when either
            // width setting is not positive. The widths then give Property 70 percent: with _width
            // 1000, Column1 is 300 and Column2 is 700.
            if (_panel.ColumnDefinitions.Count == 0)
            {
                this._panel.ColumnDefinitions.Add(this.Column1);
                this._panel.ColumnDefinitions.Add(this.Column2);
            }
            this.Column1.Width = new GridLength((_width * 3) / 10);
            this.Column2.Width = new GridLength((_width * 7) / 10);
        }

        /// <summary>
        /// 折叠
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Property_MouseLeave(object sender, MouseEventArgs e)
        {
            if (_panel.ColumnDefinitions.Count == 0)
            {
                this._panel.ColumnDefinitions.Add(this.Column1);
                this._panel.ColumnDefinitions.Add(this.Column2);
            }
            // Restores the collapsed split used by LoadPanel. With _width 1200 and _columnWidth2
            // 20, Column2 is 1200*20/120 = 200 and Column1 is 1200 - 200 = 1000.
            Column1.Width = new GridLength(_width - (_width * _columnWidth2) / 120);
            Column2.Width = new GridLength((_width * _columnWidth2) / 120);
        }
        /// <summary>
        /// 双击放大
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UIElement_DoubleClick(object sender, MouseButtonEventArgs e)
        {
            // The cast relies on the handler being attached only to a HelixViewport3D, as the
            // constructor does.
            HelixViewport3D viewport = (HelixViewport3D)sender;
            int i = 0;
            // i counts every hit, including the skipped ones, so the reset further down runs only
            // when the click hits nothing at all.
            foreach (var result in Viewport3DHelper.FindHits(viewport.Viewport, e.GetPosition(viewport)))
            {
                i++;
                //排除表格和订单
                if (result.Visual.GetType().Name == "OrderItemVisual3D" || result.Visual.GetType().Name == "OrderVisual3D")
                {
                }
                else if (result.Visual.GetType().Name == "OrderItemDetailVisual3D")
                {
                    // Matching is by exact runtime type name, so a subclass falls through to the
                    // next hit. The first detail item hit stores the fixed offset (10000, 10000,
                    // 10000) in Translate2 and adds it to Translate. Keeping the offset in
                    // Translate2 lets the reset subtract the same amount. LoadData on the item
                    // runs after the change, and the loop stops.
                    OrderItemDetailVisual3D item = result.Visual as OrderItemDetailVisual3D;
                    item.Rotate.Translate2 = new Vector3D(10000, 10000, 10000);
                    item.Rotate.Translate = item.Rotate.Translate + item.Rotate.Translate2;
                    item.LoadData();
                    break;
                }
            }
            // Runs only on a miss. Each item's stored offset is taken out of Translate before
            // Translate2 is zeroed, so a second miss subtracts nothing more.
            if (i == 0)
            {
                for (int n = 1; n < this._models.Children.Count; n++)
                {
                    // Every child after the light that is a Visual3DBase is reset. Other kinds of
                    // item, such as the coordinate system that LoadData(int) adds, are skipped.
                    Visual3DBase item = this._models.Children[n] as Visual3DBase;
                    if (item == null) continue;
                    item.Rotate.Translate = item.Rotate.Translate - item.Rotate.Translate2;
                    item.LoadData();
                    item.Rotate.Translate2 = new Vector3D();
                }
            }
        }
        #endregion

        #region 加载
        /// <summary>
        /// 初始化视图
        /// </summary>
        public void LoadView()
        {
            // Applies the stored size and viewport flags first, then the up direction and the
            // camera. Calling this again reapplies all stored settings and replaces any changes
            // made directly on the viewport.
            view.Width = this._width;
            view.Height = this._height;
            this._panel.Width = this._width;
            this._panel.Height = this._height;
            this._viewport3D.ShowCoordinateSystem = this._showCoordinateSystem;
            this._viewport3D.IsViewCubeEdgeClicksEnabled = this._isViewCubeEdgeClicksEnabled;
            this._viewport3D.ShowViewCube = this._showViewCube;

            // The up direction is applied to the viewport here and again by SetUpDirection.
            // LoadCamera applies it to the camera.
            this._viewport3D.ModelUpDirection = _upDirection;
            this._viewport3D.Background = Brushes.White;

            //加载摄像机
            SetCamera(_lookDirection, _lookAt, _farPlaneDistance, _nearPlaneDistance, _cameraDistance);

        }



        /// <summary>
        /// 属性栏宽度
        /// </summary>
        public void LoadPanel()
        {
            // _columnWidth1 is only tested here and never enters the widths. When both settings
            // are positive, the property panel is shown with the collapsed split. Otherwise the
            // columns and Property are removed.
            if (_columnWidth1 > 0 && _columnWidth2 > 0)
            {
                if (_panel.ColumnDefinitions.Count == 0)
                {
                    this._panel.ColumnDefinitions.Add(this.Column1);
                    this._panel.ColumnDefinitions.Add(this.Column2);
                }
                this.Column1.Width = new GridLength(_width - (_width * _columnWidth2) / 120);
                this.Column2.Width = new GridLength((_width * _columnWidth2) / 120);
                // Removing Property before adding it keeps it from being added twice, since a
                // UIElement can belong to only one panel. It also places Property last among the
                // children.
                this._panel.Children.Remove(this.Property);
                this._panel.Children.Add(this.Property);
            }
            else
            {
                // With no column definitions, the grid falls back to a single cell for its
                // remaining children.
                _panel.ColumnDefinitions.Clear();
                this._panel.Children.Remove(this.Property);
            }
        }

        /// <summary>
        /// 相机初始化
        /// </summary>
        public void LoadCamera()
        {
            // LookDirection is set before CameraHelper.LookAt because LookAt places the camera
            // along the current look direction, at _cameraDistance from _lookAt. The last
            // argument, 0, makes the move immediate.
            this._viewport3D.Camera.LookDirection = _lookDirection;
            this._viewport3D.Camera.UpDirection = _upDirection;
            CameraHelper.LookAt(_viewport3D.Camera,_lookAt,_cameraDistance,0);
            this._viewport3D.Camera.FarPlaneDistance = _farPlaneDistance;
            this._viewport3D.Camera.NearPlaneDistance = _nearPlaneDistance;
        }
        /// <summary>
        /// 图像加载
        /// </summary>
        public void LoadData()
        {
            // The cube text is refreshed on every call, even when _items is empty and the scene is
            // left alone.
            SetCubeText();
            // An empty list leaves the current children in place. ClearItem therefore clears the
            // children itself before calling this.
            if (_items.Count > 0)
            {
                // Rebuilds from scratch: the light goes in at index 0, and each staged visual
                // follows, named obj1, obj2 and so on. With three items, the children at indices 0
                // to 3 are the light, obj1, obj2 and obj3.
                this._models.Children.Clear();
                this._models.Children.Add(this._light);
                int i = 1;
                foreach (var item in _items)
                {
                    HelixToolkit.Wpf.AttachedProperties.SetName(item, "obj" + i);
                    this._models.Children.Add(item);
                    i++;
                }
            }
        }
        /// <summary>
        /// 图形导出
        /// </summary>
        /// <param name="fileName"></param>
        public void Exportobj(string fileName)
        {   
            // Exports through the project's Visual3DHelper, passing the inner Viewport3D of the
            // Helix control and the given file name.
            Helper.Visual3DHelper.Exportobj(this._viewport3D.Viewport,fileName, null);
        }
        /// <summary>
        /// 坐标系
        /// </summary>
        public void LoadData(int size)
        {
            // Unlike the other LoadData overloads that take an argument, this one drops any staged
            // visuals and rebuilds at once. It leaves the light and one coordinate system whose
            // arrows are size units long.
            _items.Clear();
            var coordinateSystemVisual3D = new HelixToolkit.Wpf.CoordinateSystemVisual3D();
            //箭头长度
            coordinateSystemVisual3D.ArrowLengths = size;

            _items.Add(coordinateSystemVisual3D);
            LoadData();
        }

        /// <summary>
        /// 加载新图像
        /// </summary>
        /// <param name="item"></param>
        public void LoadData(Visual3D item)
        {
            // Replaces the staged list with this one visual but does not touch the scene.
            // LoadData() must follow for the visual to appear.
            _items.Clear();
            _items.Add(item);
        }

        /// <summary>
        /// 清空图像
        /// </summary>
        public void ClearItem()
        {
            // Children must be cleared here because LoadData() leaves the scene alone when _items
            // is empty. The result is an empty Models, without even the light, until visuals are
            // staged and LoadData() runs again.
            _items.Clear();
            this._models.Children.Clear();
            LoadData();
        }
        /// <summary>
        /// 加载新图像
        /// </summary>
        /// <param name="item"></param>
        public void additem(Visual3D item)
        {
            // Appends without rebuilding. Several calls followed by one LoadData() add the visuals
            // in call order.
            _items.Add(item);
        }
        /// <summary>
        /// 加载图形
        /// </summary>
        /// <param name="items"></param>
        public void LoadData(List<Visual3D> items)
        {
            // Keeps the caller's list itself, not a copy. Later changes the caller makes to it,
            // and later additem or ClearItem calls here, act on that same list.
            _items = items;
        }

        #endregion

        #region 编辑

        /// <summary>
        /// 三方体文字
        /// </summary>
        public void SetCubeText()
        {
            _viewport3D.ViewCubeRightText = _rightText;
            _viewport3D.ViewCubeFrontText = _frontText;
            _viewport3D.ViewCubeBackText= _backText;
            _viewport3D.ViewCubeLeftText= _leftText;
            _viewport3D.ViewCubeBottomText= _bottomText;
            _viewport3D.ViewCubeTopText= _topText;
        }

        /// <summary>
        /// 编辑上下左右文字
        /// </summary>
        /// <param name="frontText">前</param>
        /// <param name="backText">后</param>
        /// <param name="leftText">左</param>
        /// <param name="rightText">右</param>
        /// <param name="topText">上</param>
        /// <param name="bottomText">下</param>
        public void SetCubeText(string frontText, string backText, string leftText, string rightText, string topText, string bottomText)
        {
            // The parameters come in front, back, left, right, top, bottom order, and the fields
            // are assigned in a different order. Each value goes to the field of its own name
            // before all six are pushed to the viewport.
            _rightText = rightText;
            _frontText = frontText;
            _backText = backText;
            _leftText = leftText;
            _bottomText = bottomText;
            _topText = topText;

            SetCubeText();
        }
        /// <summary>
        /// 是否显示方向块
        /// </summary>
        /// <param name="showViewCube"></param>
        public void setViewCube(bool showViewCube = true)
        {
            // Unlike the ShowViewCube setter, this applies the value to the viewport at once.
            _showViewCube = showViewCube;
            _viewport3D.ShowViewCube = _showViewCube;
        }

        /// <summary>
        /// 编辑坐标系
        /// </summary>
        /// <param name="showCoordinateSystem"></param>
        /// <param name="isViewCubeEdgeClicksEnabled"></param>
        public void setCoordinateSystem(bool showCoordinateSystem = true, bool isViewCubeEdgeClicksEnabled = true)
        {
            // Both parameters default to true, so a call with no arguments shows the coordinate
            // system and enables view cube edge clicks. The field's own starting value for edge
            // clicks is false.
            _showCoordinateSystem = showCoordinateSystem;
            _isViewCubeEdgeClicksEnabled = isViewCubeEdgeClicksEnabled;
            _viewport3D.ShowCoordinateSystem = _showCoordinateSystem;
            _viewport3D.IsViewCubeEdgeClicksEnabled = _isViewCubeEdgeClicksEnabled;


        }

        /// <summary>
        /// 编辑宽和高
        /// </summary>
        /// <param name="width"></param>
        /// <param name="height"></param>
        public void SetSize(double width, double height)
        {
            // LoadPanel runs last so that the column widths are worked out from the new _width.
            _width = width;
            _height = height;
            view.Width = this._width;
            view.Height = this._height;
            this._panel.Width = this._width;
            this._panel.Height = this._height;

            LoadPanel();

        }
        /// <summary>
        /// 编辑灯光
        /// </summary>
        /// <param name="light"></param>
        public void SetLight(LightSetup light)
        {
            // The new light enters the scene only if _items is not empty. Otherwise LoadData()
            // leaves Models as it is, and the light appears on the next rebuild.
            _light = light;

            LoadData();
        }

        /// <summary>
        /// 属性栏宽度
        /// </summary>
        /// <param name="columnWidth1"></param>
        /// <param name="columnWidth2"></param>
        public void SetPropertyColumn(double columnWidth1, double columnWidth2)
        {
            // Setting either value to zero or less hides the property panel on the LoadPanel call
            // that follows.
            _columnWidth1 = columnWidth1;
            _columnWidth2 = columnWidth2;
            LoadPanel();
        }

        /// <summary>
        /// 摄像机位置方向
        /// </summary>
        /// <param name="upDirection"></param>
        public void SetUpDirection(Vector3D upDirection)
        {
            // The up direction is applied to the viewport's model up direction here and, through
            // LoadCamera, to the camera.
            _upDirection = upDirection;
            this._viewport3D.ModelUpDirection = _upDirection;
            LoadCamera();
        }







        /// <summary>
        /// 照相机间距离
        /// </summary>
        /// <param name="cameraDistance"></param>
        public void SetCameraDistance(double cameraDistance)
        {
            // LoadCamera reapplies every stored camera value. Changing only the distance therefore
            // also resets the look direction, target and plane distances, replacing any turn the
            // user made with the mouse.
            _cameraDistance = cameraDistance;
            LoadCamera();
        }


        /// <summary>
        /// 摄像机查看方向和查看位置
        /// </summary>
        /// <param name="lookDirection"></param>
        public void SetCameralookDirection(Vector3D lookDirection)
        {
            // Also reapplies the stored target and distance, so the camera ends at _cameraDistance
            // from _lookAt along the new direction.
            _lookDirection = lookDirection;
            LoadCamera();
        }


        /// <summary>
        /// 摄像机查看方向和查看位置
        /// </summary>
        /// <param name="lookDirection"></param>
        public void SetCamera(Vector3D lookDirection, Point3D lookAt, double farPlaneDistance, double nearPlaneDistance, double cameraDistance)
        {
            // All five values are stored before the single LoadCamera call, so the camera is
            // placed once with the full set.
            _lookDirection = lookDirection;
            _lookAt = lookAt;
            _cameraDistance = cameraDistance;
            _farPlaneDistance = farPlaneDistance;
            _nearPlaneDistance = nearPlaneDistance;
            LoadCamera();
        }


        #endregion

        #region 点击事件
        private void UIElement_OnMouseDown(object sender, MouseButtonEventArgs e)
        {

            // Every branch of the loop breaks, so only the first hit returned decides the barcode.
            // A click on nothing leaves the barcode empty.
            HelixViewport3D viewport = (HelixViewport3D)sender;
            string barcode = "";
            foreach (var result in Viewport3DHelper.FindHits(viewport.Viewport, e.GetPosition(viewport)))
            {
                // The type checks use the exact runtime type name, so a subclass of these types
                // falls to the last branch.
                if (result.Visual.GetType().Name == "OrderItemVisual3D")
                {
                    barcode = (result.Visual as OrderItemVisual3D).Barcode;
                    break;
                 }
                else if (result.Visual.GetType().Name == "OrderVisual3D")
                {
                    barcode = (result.Visual as OrderVisual3D).Barcode;
                    break;
                }
                else if (result.Visual.GetType().Name == "OrderItemDetailVisual3D")
                {
                    barcode = (result.Visual as OrderItemDetailVisual3D).Barcode;
                    break;
                }
                else if (result.Visual.GetType().Name == "PipeVisual3D")
                {
                    // A pipe hit ends the search with an empty barcode, so it clears the selection
                    // instead of looking past the pipe.
                    break;
                }
                else
                {
                    // Any other visual hit that is a Visual3DBase gives its barcode. A different
                    // type, such as the coordinate system, leaves the barcode empty.
                    barcode = result.Visual is Visual3DBase ? ((Visual3DBase)result.Visual).Barcode : "";
                    break;
                }
               
            }

            // An empty barcode makes SelectItem clear the selection and return before any material
            // is changed.
            SelectItem(barcode);
        }

        /// <summary>
        /// 选择项目
        /// </summary>
        /// <param name="barcode"></param>
        public void SelectItem(string barcode)
        {
            // The selection is cleared first, so a barcode that matches no child leaves nothing
            // selected. An empty barcode returns at once, and the materials stay as the last call
            // left them.
            viewModel.Select(null);
            if (String.IsNullOrEmpty(barcode))
                return;

            // Index 0 is the light and is skipped. Remaining children that are not a Visual3DBase
            // are skipped too.
            for (int n = 1; n < this._models.Children.Count; n++)
            {
                Visual3DBase item = this._models.Children[n] as Visual3DBase;
                if (item == null) continue;
                // Each child with a matching barcode gets its Material on both faces and is passed
                // to Select, in child order. All other children get DefaultMaterial, which removes
                // an earlier highlight.
                if (item.Barcode == barcode)
                {
                    item.GeometryModel.BackMaterial = item.Material;
                    item.GeometryModel.Material = item.Material;
                    viewModel.Select(item);
                }
                else
                {
                    item.GeometryModel.BackMaterial = item.DefaultMaterial;
                    item.GeometryModel.Material = item.DefaultMaterial;
                }
            }
        }


        #endregion
    }
}
