/*
 * Holds the figures and objects that describe one nesting result: cut length and width, thickness,
 * the board entity, an SVG document, a saw-tree result, three area values, saw count and length,
 * and the block list. Each property is a plain get/set over its own private field, with no checks.
 */
using System;
using System.Collections.Generic;

namespace NestingLibPort.RectUtil.Model {
    public class  PartMerge
    {

        #region Model
        private double _clength;
        private double _cwidth;
        private double _thick;
        /// <summary>
        /// The board entity, SVG document and saw-tree result are kept by reference. This class
        /// neither copies nor builds them, and any of them may be null.
        /// </summary>
        private NestingLibPort.Model.BoardEntity _boardinfo;
        private Svg.SvgDocument _svgdocresult;
        private NestingLibPort.Model.SawTreeBlockResult _treemergeresult;
        /// <summary>
        /// Double is the same type as double. The area values and saw figures are only stored, and
        /// nothing keeps them consistent with each other or with the block list.
        /// </summary>
        private Double _pakingarea;
        private Double _mergedarea;
        private Double _renanmantarea;
        private int _sawcount;
        private double _sawlength;
        private List<BolckSize> _BolckSizes;

        public double CLength {
            set { _clength = value; }
            get { return _clength; }
        }
        public double CWidth {
            set { _cwidth = value; }
            get { return _cwidth; }
        }
        public double Thick {
            set { _thick = value; }
            get { return _thick; }
        }
        public NestingLibPort.Model.BoardEntity boardInfo {
            get { return _boardinfo; }
            set { _boardinfo = value; }
        }
        public double PakingArea {
            set { _pakingarea = value; }
            get { return _pakingarea; }
        }
        public double MergedArea {
            set { _mergedarea = value; }
            get { return _mergedarea; }
        }
        public double RenanmantArea {
            set { _renanmantarea = value; }
            get { return _renanmantarea; }
        }
        public int SawCount {
            set { _sawcount = value; }
            get { return _sawcount; }
        }

        public double SawLength {
            set { _sawlength = value; }
            get { return _sawlength; }
        }

        public Svg.SvgDocument svgDocResult {
            set { _svgdocresult = value; }
            get { return _svgdocresult; }
        }
        public NestingLibPort.Model.SawTreeBlockResult treeMergeResult {
            set { _treemergeresult = value; }
            get { return _treemergeresult; }
        }

        /// <summary>
        /// Both accessors pass the list reference straight through, so adding or removing blocks
        /// through either side changes the list this object holds.
        /// </summary>
        public List<BolckSize> bolckSizes {
            get { return _BolckSizes; }
            set { _BolckSizes = value; }
        }

        #endregion Model

    }
}
