/*
 * Describes a nested order document as plain data classes with no behaviour. One order row holds
 * rooms, each room holds products, each product holds a flat list of part items, and each part
 * item carries its own lists of holes, grooves, custom millings and contour milling segments.
 * Nothing here builds, validates or links these objects. Every list stays null until a setter or a
 * deserializer fills it, so code walking the tree must check each level before iterating. No unit,
 * range or format is enforced on any string, int or float.
 */
using System.Collections.Generic;

namespace Fentavan.iShare.Client.Forms.CamCenter.MachiningTypes.ViewModel
{
    /// <summary>
    /// Root of the tree. OrderRowCount and OrderRowTypeId are plain ints that default to 0, so a
    /// reader cannot tell a missing value from an explicit zero.
    /// </summary>
    public class JsonTemplateDto
    {
        public int OrderRowID { get; set; }

        public string OrderRowNo { get; set; }

        public string OrderRowName { get; set; }

        public string OrderRowBrand { get; set; }

        public string OrderRowSeries { get; set; }
        
        public int OrderRowCount { get; set; }

        public int OrderRowTypeId { get; set; }

        /// <summary>
        /// Null unless assigned. A row whose room list was never set and a row with an empty list
        /// are different states, and only the empty list can be enumerated.
        /// </summary>
        public List<OrderRoom> OrderRoomList { get; set; }
    }

    /// <summary>
    /// Groups products under a room name. Nothing requires that name to be unique within
    /// OrderRoomList.
    /// </summary>
    public class OrderRoom
    {
        public string OrderRoomName { get; set; }
        public List<Product> ProductList { get; set; }
    }
    public class Product
    {
        public string ProductName { get; set; }

        public string ProductNo { get; set; }

        public string ProductSize { get; set; }
        /// <summary>
        /// The property shares its name with its element type. Each ObjectList element holds the
        /// scalar fields of one item, not a list.
        /// </summary>
        public List<ObjectList> ObjectList { get; set; }
    }
    public class ObjectList
    {
        public string ID { get; set; }
        /// <summary>
        /// ParentID and TopParentID are plain strings. Nothing in these classes checks that they
        /// match another element's identifier, so any hierarchy built from them depends entirely on
        /// the data.
        /// </summary>
        public string ParentID { get; set; }
        public string TopParentID { get; set; }
        public string Title0 { get; set; }
        public string Title1 { get; set; }
        public string Title2 { get; set; }
        public string FullIndex { get; set; }
        public string Code { get; set; }

        public string BarCode { get; set; }
        public int ObjectTypeID { get; set; }
        public string MaterialName { get; set; }
        public int MaterialID { get; set; }
        public string MaterialCode { get; set; }

        /// <summary>
        /// 封边封条编码
        /// </summary>
        public string PlasticMaterialCode { get; set; }

        /// <summary>
        /// 封边封条名称
        /// </summary>
        public string PlasticMaterialName { get; set; }

        /// <summary>
        /// 封边封条颜色编码
        /// </summary>
        public string MaterialColorName { get; set; }

        public float SX { get; set; }
        public float SY { get; set; }
        public float SZ { get; set; }
        /// <summary>
        /// 尺寸展示
        /// </summary>
        public string DisPlaySize { get; set; }
        public float CutX { get; set; }
        public float CutY { get; set; }
        public float CutZ { get; set; }
        public float PX { get; set; }
        public float PY { get; set; }
        public float PZ { get; set; }
        public float AX { get; set; }
        public float AY { get; set; }
        public float AZ { get; set; }
        public float AreaXY { get; set; }
        public float AreaXZ { get; set; }
        public float AreaYZ { get; set; }
        public float Volume { get; set; }
        /// <summary>
        /// 重量
        /// </summary>
        public float Weight { get; set; }
        /// <summary>
        /// Count is a float, unlike OrderRowCount, so fractional quantities fit here.
        /// </summary>
        public float Count { get; set; }
        public string Unit { get; set; }
        public int CraftID { get; set; }
        public string CraftCode { get; set; }
        public string CraftRemark { get; set; }
        public int MakeTask { get; set; }
        /// <summary>
        /// IsAccurate is a string, and HasHorizontalHole and HasStripes are ints, not bools. The
        /// values that mean yes or no are not defined here, so readers must compare against
        /// whatever the producer writes.
        /// </summary>
        public string IsAccurate { get; set; }
        public int HasHorizontalHole { get; set; }
        /// <summary>
        /// 开门方向
        /// </summary>
        public string DoorDirection { get; set; }
        public string GrooveRemark { get; set; }
        public string GapRemark { get; set; }
        /// <summary>
        /// The four edge fields are independent strings with no fixed format. An empty or null
        /// value is kept as it is.
        /// </summary>
        public string EdgeFirst { get; set; }
        public string EdgeSecond { get; set; }
        public string EdgeThird { get; set; }
        public string EdgeFourth { get; set; }
        public string EdgeRemark { get; set; }
        public int HasStripes { get; set; }
        public string Texture { get; set; }
        /// <summary>
        /// 条码模式
        /// </summary>
        public int BarcodeRule { get; set; }

        /// <summary>
        /// All four machining lists are null until set. An item with no machining may arrive with
        /// empty lists or with no lists at all, and consumers must handle both.
        /// </summary>
        public List<Hole> HoleList { get; set; }
        public List<Groove> GrooveList { get; set; }
        public List<TypeMilling> TypeMillingList { get; set; }
        public List<Milling> MillingList { get; set; }
    }
    /// <summary>
    /// HoleCount, Spacing and Angle are ints, while the start coordinates, Diam and Depth are
    /// floats. Spacing can therefore hold only whole values.
    /// </summary>
    public class Hole
    {
        /// <summary>
        /// 孔加工ID
        /// </summary>
        public string ObjectID { get; set; }
        public int HoleCNCType { get; set; }
        /// <summary>
        /// 孔索引
        /// </summary>
        public int HoleIndex { get; set; }
        public int FaceIndex { get; set; }
        public float StartX { get; set; }
        public float StartY { get; set; }
        public float StartZ { get; set; }
        public int HoleCount { get; set; }
        public int Spacing { get; set; }
        public float Diam { get; set; }
        public float Depth { get; set; }
        public int Angle { get; set; }

    }
    /// <summary>
    /// Holds start and end points, depth and width for one groove on the face chosen by FaceIndex.
    /// Nothing orders the two points, so a groove may run in either direction.
    /// </summary>
    public class Groove
    {
        /// <summary>
        /// 补槽ID
        /// </summary>
        public string ObjectID { get; set; }
        public int GrooveCNCType { get; set; }
        public int GrooveIndex { get; set; }
        public int FaceIndex { get; set; }
        public float StartX { get; set; }
        public float StartY { get; set; }
        public float EndX { get; set; }
        public float EndY { get; set; }
        public float Depth { get; set; }
        public float Width { get; set; }
    }
    /// <summary>
    /// Unlike Milling, its Length, Width, CornerRad, Angle and Depth are floats, so fractional
    /// values are kept.
    /// </summary>
    public class TypeMilling
    {
        /// <summary>
        /// 自定义铣ID
        /// </summary>
        public string ObjectID { get; set; }
        /// <summary>
        /// 面索引
        /// </summary>
        public int FaceIndex { get; set; }
        public float XCenter { get; set; }
        public float YCenter { get; set; }
        /// <summary>
        /// 机构长度
        /// </summary>
        public float Length { get; set; }
        /// <summary>
        /// 机构宽度
        /// </summary>
        public float Width { get; set; }
        public float CornerRad { get; set; }
        public float Angle { get; set; }
        /// <summary>
        /// 深
        /// </summary>
        public float Depth { get; set; }

    }
    /// <summary>
    /// Depth, ToolDiam, OffsetSide, MillingType and Width are ints, so they hold only whole
    /// numbers. ToolNum is kept as a string.
    /// </summary>
    public class Milling
    {
        /// <summary>
        /// 轮廓铣ID
        /// </summary>
        public string ObjectID { get; set; }
        /// <summary>
        /// LineIndex and LineType are plain ints. Nothing here sorts segments by LineIndex or
        /// checks the sequence for gaps or duplicates.
        /// </summary>
        public int LineIndex { get; set; }
        public int LineType { get; set; }
        public float X { get; set; }
        public float Y { get; set; }
        public float CenterX { get; set; }
        public float CenterY { get; set; }
        public int R { get; set; }
        /// <summary>
        /// 深
        /// </summary>
        public int Depth { get; set; }
        /// <summary>
        /// 刀号
        /// </summary>
        public string ToolNum { get; set; }
        /// <summary>
        /// 刀径
        /// </summary>
        public int ToolDiam { get; set; }
        /// <summary>
        /// 铣刀方向
        /// </summary>
        public int OffsetSide { get; set; }
        public int MillingType { get; set; }
        /// <summary>
        /// 铣刀宽度
        /// </summary>
        public int Width { get; set; }
    }
}   
