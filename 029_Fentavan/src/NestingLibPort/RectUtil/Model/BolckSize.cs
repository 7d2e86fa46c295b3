using NestingLibPort.Data;
using System;

namespace NestingLibPort.RectUtil.Model {
    /// <summary>
    /// The attribute marks every field below, the path included, for serialization.
    /// </summary>
    [Serializable]
    public class BolckSize {
        /// <summary>
        /// Width and Height are decimal, unlike the double measures in PartMerge, so converting
        /// between them needs explicit casts.
        /// </summary>
        decimal _width;
        public decimal Width {
            get { return _width; }
            set { _width = value; }
        }

        decimal _height;

        public decimal Height {
            get { return _height; }
            set { _height = value; }
        }

        double _rotation;

        public double rotation {
            get { return _rotation; }
            set { _rotation = value; }
        }

        bool _isExChangeWH;

        public bool isExChangeWH {
            get { return _isExChangeWH; }
            set { _isExChangeWH = value; }
        }

        bool _isRenamant;

        public bool isRenamant {
            get { return _isRenamant; }
            set { _isRenamant = value; }
        }

        string _matName;

        public string matName {
            get { return _matName; }
            set { _matName = value; }
        }

        /// <summary>
        /// The block's size as a rectangle at the origin (Width by Height).
        /// </summary>
        public System.Drawing.RectangleF Rect {
            get { return new System.Drawing.RectangleF(0f, 0f, (float)_width, (float)_height); }
        }

        /// <summary>
        /// How many blocks of the same part (same BolckID) a selection holds; set when parts are
        /// picked for a board.
        /// </summary>
        public int Quantity { get; set; }

        /// <summary>
        /// Id of the part the block is a copy of, shared by its copies; the block conversion
        /// leaves it unset.
        /// </summary>
        public string BolckID { get; set; }

        int _sawCutMethod;

        /// <summary>
        /// How the block is sawn: 0, the default, is the ordinary cut that the strip and column
        /// fills take; blocks with another method are left out of them.
        /// </summary>
        public int SawCutMethod {
            get { return _sawCutMethod; }
            set { _sawCutMethod = value; }
        }

        string _barCode;

        public string barCode {
            get { return _barCode; }
            set { _barCode = value; }
        }
        string _partName;

        public string partName {
            get { return _partName; }
            set { _partName = value; }
        }

        NestPath _path;

        public NestPath path {
            get { return _path; }
            set { _path = value; }
        }

        bool _IsRefilledPart;

        public bool IsRefilledPart {
            get { return _IsRefilledPart; }
            set { _IsRefilledPart = value; }
        }
    }
}
