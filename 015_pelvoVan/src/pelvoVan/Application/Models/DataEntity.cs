/*
 * Serializable data holders for a product tree and its outline geometry. They contain no logic,
 * checks or conversions, so every value reads back exactly as it was last set. A Product carries
 * identifiers, position and rotation text, a name-to-value parameter dictionary, and an array of
 * child Products, which lets products nest to any depth. Outlines groups two arrays of curve
 * segments: Modelpath holds start and end points, and Path holds the same members plus arc centre,
 * midpoint and plane normal. Coordinates and identifiers stay strings throughout, so any caller
 * needing numbers must parse them itself.
 */
using System;
using System.Collections.Generic;

namespace pelvoVan.Application.Models
{
    /// <summary>
    /// 产品实体
    /// </summary>
    [Serializable]
    public class Product
    {
        /// <summary>
        /// No field has an initializer, so every property returns null until it is assigned.
        /// Runtime serialization records these private fields by name, so renaming one stops
        /// previously serialized data from filling it.
        /// </summary>
        private String _CategoryName;
        private String _ChannelID;
        /// <summary>
        /// Coordinate and Coordinate_Parent are independent fields, and setting one never changes
        /// the other; the same holds for Pos/Pos_Parent and Rot/Rot_Parent.
        /// </summary>
        private String _Coordinate;
        private String _Coordinate_Parent;
        private String _MtlResID;
        private String _Name;
        private String _ObjType;
        private String _OrderID;
        private String _PID;
        /// <summary>
        /// The keys in a Dictionary are unique. Add with an existing key throws ArgumentException,
        /// while the indexer silently overwrites the old value.
        /// </summary>
        private Dictionary<String, String> _ParamTable;
        private String _Pos;
        private String _Pos_Parent;
        /// <summary>
        /// Holding Product instances here makes Product a recursive tree. A leaf can have either
        /// null or an empty array, so code walking the tree must handle both.
        /// </summary>
        private Product[] _Products;
        private String _ResourceID;
        private String _RoomID;
        private String _Rot;
        private String _Rot_Parent;
        private String _TypeID;
        private String _TypeLabel;
        private String _XmlNodeName; // 本节点名称，主要用于解析XML时的特殊节点


        public String CategoryName
        {
            get { return _CategoryName; }
            set { _CategoryName = value; }
        }
        public String ChannelID
        {
            get { return _ChannelID; }
            set { _ChannelID = value; }
        }
        public String Coordinate
        {
            get { return _Coordinate; }
            set { _Coordinate = value; }
        }
        public String Coordinate_Parent
        {
            get { return _Coordinate_Parent; }
            set { _Coordinate_Parent = value; }
        }
        public String MtlResID
        {
            get { return _MtlResID; }
            set { _MtlResID = value; }
        }
        public String Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        public String ObjType
        {
            get { return _ObjType; }
            set { _ObjType = value; }
        }
        public String OrderID
        {
            get { return _OrderID; }
            set { _OrderID = value; }
        }
        public String PID
        {
            get { return _PID; }
            set { _PID = value; }
        }
        /// <summary>
        /// The getter hands out the stored dictionary itself, so edits made through it change this
        /// product's parameters directly.
        /// </summary>
        public Dictionary<String, String> ParamTable
        {
            get { return _ParamTable; }
            set { _ParamTable = value; }
        }
        public String Pos
        {
            get { return _Pos; }
            set { _Pos = value; }
        }
        public String Pos_Parent
        {
            get { return _Pos_Parent; }
            set { _Pos_Parent = value; }
        }
        /// <summary>
        /// The getter returns the same array reference that is stored, so assigning an element
        /// through it replaces a child in this product without going through the setter.
        /// </summary>
        public Product[] Products
        {
            get { return _Products; }
            set { _Products = value; }
        }
        public String ResourceID
        {
            get { return _ResourceID; }
            set { _ResourceID = value; }
        }
        public String RoomID
        {
            get { return _RoomID; }
            set { _RoomID = value; }
        }
        public String Rot
        {
            get { return _Rot; }
            set { _Rot = value; }
        }
        public String Rot_Parent
        {
            get { return _Rot_Parent; }
            set { _Rot_Parent = value; }
        }
        public String TypeID
        {
            get { return _TypeID; }
            set { _TypeID = value; }
        }
        public String TypeLabel
        {
            get { return _TypeLabel; }
            set { _TypeLabel = value; }
        }
        public String XmlNodeName
        {
            get { return _XmlNodeName; }
            set { _XmlNodeName = value; }
        }
    }

    /// <summary>
    /// 产品参数表实体
    /// </summary>
    [Serializable]
    public class Paramtable
    {
        /// <summary>
        /// This is a single name/value pair, separate from Product.ParamTable. Nothing here
        /// converts between the two forms, and an array of these may hold repeated names, which a
        /// dictionary key cannot.
        /// </summary>
        private String _Name;
        private String _Value;

        public String Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        public String Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
    }

    /// <summary>
    /// 产品轮廓实体
    /// </summary>
    [Serializable]
    public class Outlines
    {
        /// <summary>
        /// The two arrays are independent: nothing ties their lengths or order together, and either
        /// may be null.
        /// </summary>
        private Modelpath[] _ModelPath;
        private Path[] _Path;

        public Modelpath[] ModelPath
        {
            get { return _ModelPath; }
            set { _ModelPath = value; }
        }
        public Path[] Path
        {
            get { return _Path; }
            set { _Path = value; }
        }
    }

    /// <summary>
    /// 产品轮廓中实体类详细信息
    /// </summary>
    [Serializable]
    public class Modelpath
    {
        /// <summary>
        /// Each endpoint is stored twice, once as a combined string (_Start/_End) and once as X/Y/Z
        /// parts. These are separate fields that this class does not keep in sync, so a writer that
        /// sets only one form leaves the other null.
        /// </summary>
        private String _End;
        private String _EndX;
        private String _EndY;
        private String _EndZ;
        /// <summary>
        /// The curve type is free text with no check against any set of values, so branching on it
        /// must allow for unexpected or null values.
        /// </summary>
        private String _GeCurveType;
        private String _Start;
        private String _StartX;
        private String _StartY;
        private String _StartZ;
        private String _XmlNodeName; // 本节点名称，主要用于解析XML时的特殊节点

        public String End
        {
            get { return _End; }
            set { _End = value; }
        }
        public String EndX
        {
            get { return _EndX; }
            set { _EndX = value; }
        }
        public String EndY
        {
            get { return _EndY; }
            set { _EndY = value; }
        }
        public String EndZ
        {
            get { return _EndZ; }
            set { _EndZ = value; }
        }
        public String GeCurveType
        {
            get { return _GeCurveType; }
            set { _GeCurveType = value; }
        }
        public String Start
        {
            get { return _Start; }
            set { _Start = value; }
        }
        public String StartX
        {
            get { return _StartX; }
            set { _StartX = value; }
        }
        public String StartY
        {
            get { return _StartY; }
            set { _StartY = value; }
        }
        public String StartZ
        {
            get { return _StartZ; }
            set { _StartZ = value; }
        }
        public String XmlNodeName
        {
            get { return _XmlNodeName; }
            set { _XmlNodeName = value; }
        }
    }

    /// <summary>
    /// 产品轮廓实体详细信息
    /// </summary>
    [Serializable]
    public class Path
    {
        /// <summary>
        /// Path repeats every Modelpath member by copy rather than inheritance. A change to
        /// Modelpath's shape therefore has to be made here too, and code accepting both must handle
        /// them as unrelated types.
        /// </summary>
        private String _End;
        private String _EndX;
        private String _EndY;
        private String _EndZ;
        private String _GeCurveType;
        private String _Start;
        private String _StartX;
        private String _StartY;
        private String _StartZ;
        private String _XmlNodeName; // 本节点名称，主要用于解析XML时的特殊节点
        /// <summary>
        /// The arc centre follows the same pattern as the endpoints: a combined string plus
        /// separate X/Y/Z components, stored independently of each other.
        /// </summary>
        private String _ArcCen;
        private String _ArcCenX;
        private String _ArcCenY;
        private String _ArcCenZ;
        /// <summary>
        /// The midpoint also uses the combined-plus-components layout, so each point in this class
        /// takes four fields.
        /// </summary>
        private String _Mid;
        private String _MidX;
        private String _MidY;
        private String _MidZ;
        /// <summary>
        /// Unlike the points, the plane normal has only a combined string and no X/Y/Z fields.
        /// </summary>
        private String _PlnNorm;

        public String End
        {
            get { return _End; }
            set { _End = value; }
        }
        public String EndX
        {
            get { return _EndX; }
            set { _EndX = value; }
        }
        public String EndY
        {
            get { return _EndY; }
            set { _EndY = value; }
        }
        public String EndZ
        {
            get { return _EndZ; }
            set { _EndZ = value; }
        }
        public String GeCurveType
        {
            get { return _GeCurveType; }
            set { _GeCurveType = value; }
        }
        public String Start
        {
            get { return _Start; }
            set { _Start = value; }
        }
        public String StartX
        {
            get { return _StartX; }
            set { _StartX = value; }
        }
        public String StartY
        {
            get { return _StartY; }
            set { _StartY = value; }
        }
        public String StartZ
        {
            get { return _StartZ; }
            set { _StartZ = value; }
        }
        public String XmlNodeName
        {
            get { return _XmlNodeName; }
            set { _XmlNodeName = value; }
        }
        public String ArcCen
        {
            get { return _ArcCen; }
            set { _ArcCen = value; }
        }
        public String ArcCenX
        {
            get { return _ArcCenX; }
            set { _ArcCenX = value; }
        }
        public String ArcCenY
        {
            get { return _ArcCenY; }
            set { _ArcCenY = value; }
        }
        public String ArcCenZ
        {
            get { return _ArcCenZ; }
            set { _ArcCenZ = value; }
        }
        public String Mid
        {
            get { return _Mid; }
            set { _Mid = value; }
        }
        public String MidX
        {
            get { return _MidX; }
            set { _MidX = value; }
        }
        public String MidY
        {
            get { return _MidY; }
            set { _MidY = value; }
        }
        public String MidZ
        {
            get { return _MidZ; }
            set { _MidZ = value; }
        }
        /// <summary>
        /// The value is returned unparsed, as with every other string property.
        /// </summary>
        public String PlnNorm
        {
            get { return _PlnNorm; }
            set { _PlnNorm = value; }
        }
    }
}
