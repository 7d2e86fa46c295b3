/*
 * A mutable component record for one part of an assembly: product identity, sizes, rotations,
 * absolute position, raw order variables and child components in Items, which nests further Models
 * into a tree. Each list, size, transform, vector and geometry behind a property starts as a new
 * empty object, so reading one does not give null unless a caller has assigned null. The
 * properties are plain get/set pairs over private fields, with no validation or derived logic, so
 * any caller can overwrite any value at any time.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.AssemblyDataAnalysis.Models
{
    // 构件，存储根据原始数据计算的属性
    public class Models
    {
        /// <summary>
        /// 物料编码
        /// </summary>
        private string _productCode = "";
        /// <summary>
        /// 物料名称
        /// </summary>
        private string _productName = "";
        /// <summary>
        /// 材料
        /// </summary>
        private string _productMat = "";
        /// <summary>
        /// 外框宽度
        /// </summary>
        private Size3D _boxSize = new Size3D();
        /// <summary>
        /// 长宽厚
        /// </summary>
        private Size3D _size = new Size3D();
        /// <summary>
        ///  辅助线展示大小
        /// </summary>
        private double _lineThickness = 5f;
        /// <summary>
        /// 顺时针还是逆时针
        /// </summary>
        private bool _isNoClockWise = true;
        /// <summary>
        /// 原始自身旋转
        /// </summary>
        private Transform _rotate = new Transform();
        /// <summary>
        /// 自身绝对旋转
        /// </summary>
        private Transform _absRotate = new Transform();
        /// <summary>
        /// 绝对位置
        /// </summary>
        private Vector3 _absPosition = new Vector3();
        /// <summary>
        /// 所有辅助线段数据（测试用）
        /// </summary>
        private List<Line3D> _lineAll = new List<Line3D>();
        /// <summary>
        /// 配料单信息标题
        /// </summary>
        private string _orderItemTitle = "";
        /// <summary>
        /// 物料表头
        /// </summary>
        public string Type = "1";
        /// <summary>
        /// 物料表头
        /// </summary>
        public int Index;
        /// <summary>
        /// 起始点，body结构为起点和，区块化后为两个外包盒子的尺寸（原始路由）
        /// </summary>
        private Point3D _startP = new Point3D();
        /// <summary>
        /// 生成相对位置（相对原始路由）
        /// </summary>
        private Point3D _startT = new Point3D();
        /// <summary>
        /// 配料单原始数据
        /// </summary>
        private List<PartModel> _orderItemInfo = new List<PartModel>();
        /// <summary>
        /// 组合中的子构件
        /// </summary>
        private List<Models> _items = new List<Models>();
        /// <summary>
        /// 一个协同模型信息
        /// </summary>
        private ShapeGeometry _geometry = new ShapeGeometry();

        /// <summary>
        /// Label and barcode start as a single space, while RowId and ProdCatId start empty, so a
        /// check against an empty string treats these two groups differently.
        /// </summary>
        private string _lableInfo = " ";
        private string _barcode = " ";
        private string _rowId = "";
        private string _prodCatId = "";
        public string ProductCode
        {
            get { return _productCode; }
            set { _productCode = value; }
        }

        public string ProductName
        {
            get { return _productName; }
            set { _productName = value; }
        }

        public string ProductMat
        {
            get { return _productMat; }
            set { _productMat = value; }
        }

        public Size3D BoxSize
        {
            get { return _boxSize; }
            set { _boxSize = value; }
        }

        public Size3D Size
        {
            get { return _size; }
            set { _size = value; }
        }

        /// <summary>
        /// The default is written as the float literal 5f and widened exactly to 5.0 as a double.
        /// </summary>
        public double LineThickness
        {
            get { return _lineThickness; }
            set { _lineThickness = value; }
        }

        /// <summary>
        /// Defaults to true; it is a plain flag, and nothing in this class reads it.
        /// </summary>
        public bool IsNoClockWise
        {
            get { return _isNoClockWise; }
            set { _isNoClockWise = value; }
        }

        public Transform Rotate
        {
            get { return _rotate; }
            set { _rotate = value; }
        }
        public List<Line3D> LineAll
        {
            get { return _lineAll; }
            set { _lineAll = value; }
        }
        public string LableInfo { get => _lableInfo; set => _lableInfo = value; }
        public string Barcode { get => _barcode; set => _barcode = value; }
        public string RowId { get => _rowId; set => _rowId = value; }
        /// <summary>
        /// The setter stores the given list reference, so a list passed in is shared with the
        /// caller, not copied.
        /// </summary>
        public List<Models> Items { get => _items; set => _items = value; }
        public string OrderItemTitle { get => _orderItemTitle; set => _orderItemTitle = value; }
        /// <summary>
        /// Unlike BoxSize and Size, these are public fields with no initializer, so they stay null
        /// until assigned.
        /// </summary>
        public Size3D BoxSizeP;
        public Size3D BoxSizeT;
        public Point3D StartP { get => _startP; set => _startP = value; }
        public Point3D StartT { get => _startT; set => _startT = value; }
        /// <summary>
        /// As with Items, assigning a list shares the reference instead of copying it.
        /// </summary>
        public List<PartModel> OrderItemInfo { get => _orderItemInfo; set => _orderItemInfo = value; }
        public Transform AbsRotate { get => _absRotate; set => _absRotate = value; }
        /// <summary>
        /// These are public fields with no initializer, so they stay null, unlike AbsRotate, which
        /// starts as a new Transform.
        /// </summary>
        public Transform AbsRotateP;
        public Transform AbsRotateT;
        public Vector3 AbsPosition { get => _absPosition; set => _absPosition = value; }
        public ShapeGeometry Geometry { get => _geometry; set => _geometry = value; }
        /// <summary>
        /// 配料单编号
        /// </summary>
        public string ProdCatId { get => _prodCatId; set => _prodCatId = value; }
        /// <summary>
        /// These are public fields without initializers: the strings start null, and Divnum and
        /// Thick start at zero.
        /// </summary>
        public string Formula;
        public string DivisionsType;
        public string Side;
        public int Divnum;
        public double Thick;
    }
}
