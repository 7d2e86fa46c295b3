/*
 * Carries the cutting result for one board as a flat set of get/set properties. It holds the
 * placed parts keyed by placement, nest paths, block sizes, a saw tree result, an SVG rendering in
 * both text and object form, area statistics kept as strings, and overlap records. No property
 * validates or derives anything, and no constructor sets a field. Collections and documents stay
 * null until a caller assigns them, and counts or texts stay at their defaults.
 */
using System.Collections.Generic;
using Fentavan.DataCutritePartner.Data;
using Fentavan.DataCutritePartner.RectUtil.Model;
using Svg;

namespace Fentavan.DataCutritePartner.Model
{
    /// <summary>
    /// Callers fill each property on their own. Nothing here keeps related properties consistent
    /// with one another.
    /// </summary>
    public class CutPlacementBlockInfo
    {
        /// <summary>
        /// Keys are Placement instances, so lookups rely on how that type defines equality. The
        /// setter stores the caller's dictionary itself, not a copy.
        /// </summary>
        private Dictionary<Placement, CuttingHeaderInfo> resultHeaders;
        private List<Fentavan.DataCutritePartner.Data.NestPath> nestPathList;
        private List<Fentavan.DataCutritePartner.RectUtil.Model.BolckSize> bolckSizeList;
        private SawTreeBlockResult treeResult;
        private string blackInfoText;
        private float width;
        private float height;
        /// <summary>
        /// The string form and the SvgDocument form are separate fields. Setting one leaves the
        /// other unchanged, so a caller that changes the drawing must update both if both are read
        /// later.
        /// </summary>
        private string svgDocString;
        private SvgDocument svgDocument;
        /// <summary>
        /// Stays at 0 until assigned, so 0 cannot by itself show whether an index was set.
        /// </summary>
        private int pakingIndex;
        /// <summary>
        /// These statistics are kept as preformatted text. No arithmetic or parsing happens here,
        /// so any units, precision or percent sign come from the code that sets them.
        /// </summary>
        private string usdAreaSum;
        private string renanment;
        private string waste;
        private string areaRation;
        private string pakingArea;
        /// <summary>
        /// Stored apart from ResultHeaders, so it is not recounted when that dictionary changes. A
        /// caller that adds three entries to ResultHeaders must also set this to 3 for the two to
        /// agree.
        /// </summary>
        private int headerCount;
        private string boardId;
        /// <summary>
        /// Null until assigned, so readers must check for null before enumerating it.
        /// </summary>
        private Dictionary<string, string> overLapUpi;
        /// <summary>
        /// The list holds instances of this same class, so overlap records can nest. Nothing here
        /// prevents a block from appearing in its own list, and code that walks the list
        /// recursively has to handle that case itself.
        /// </summary>
        private List<CutPlacementBlockInfo> overLapBlockInfos;

        /// <summary>
        /// 板件
        /// </summary>
        public Dictionary<Fentavan.DataCutritePartner.Data.Placement, CuttingHeaderInfo> ResultHeaders
        {
            get
            {
                return resultHeaders;
            }
            set
            {
                // Assigning null is accepted and simply clears the reference.
                resultHeaders = value;
            }
        }

        /// <summary>
        ///      
                /// <remarks>
                /// 切割路径
                /// </remarks>
      
        /// </summary>
        public List<Fentavan.DataCutritePartner.Data.NestPath> nestPaths
        {
            get
            {
                return nestPathList;
            }
            set
            {
                nestPathList = value;
            }
        }

        /// <summary>
        ///      
                /// <remarks>
                /// 组块列表
                /// </remarks>
      
        /// </summary>
        public List<Fentavan.DataCutritePartner.RectUtil.Model.BolckSize> bolckSizes
        {
            get
            {
                return bolckSizeList;
            }
            set
            {
                bolckSizeList = value;
            }
        }

        /// <summary>
        ///      
                /// <remarks>
                /// 切割路径
                /// </remarks>
      
        /// </summary>
        public SawTreeBlockResult treeMergeResult
        {
            get
            {
                return treeResult;
            }
            set
            {
                treeResult = value;
            }
        }

        /// <summary>
        /// 板黑信息
        /// </summary>
        public string BlackInfoText
        {
            get
            {
                return blackInfoText;
            }
            set
            {
                blackInfoText = value;
            }
        }

        /// <summary>
        /// 板宽
        /// </summary>
        public float Width
        {
            get
            {
                return width;
            }
            set
            {
                width = value;
            }
        }

        /// <summary>
        /// 板高度
        /// </summary>
        public float Height
        {
            get
            {
                return height;
            }
            set
            {
                height = value;
            }
        }

        /// <summary>
        /// svgDoc文件
        /// </summary>
        public string SvgDocString
        {
            get
            {
                return svgDocString;
            }
            set
            {
                svgDocString = value;
            }
        }

        /// <summary>
        /// svgDoc文件
        /// </summary>
        public SvgDocument svgDoc
        {
            get
            {
                return svgDocument;
            }
            set
            {
                svgDocument = value;
            }
        }

        /// <summary>
        /// 板件索引
        /// </summary>
        public int PakingIndex
        {
            get
            {
                return pakingIndex;
            }
            set
            {
                pakingIndex = value;
            }
        }

        /// <summary>
        /// 使用面积统计
        /// </summary>
        public string UsdAreaSum
        {
            get
            {
                return usdAreaSum;
            }
            set
            {
                usdAreaSum = value;
            }
        }

        /// <summary>
        /// 余料统计
        /// </summary>
        public string Renanment
        {
            get
            {
                return renanment;
            }
            set
            {
                renanment = value;
            }
        }

        /// <summary>
        /// 废料统计
        /// </summary>
        public string Waste
        {
            get
            {
                return waste;
            }
            set
            {
                waste = value;
            }
        }

        /// <summary>
        /// 使用面积比例统计
        /// </summary>
        public string AreaRation
        {
            get
            {
                return areaRation;
            }
            set
            {
                areaRation = value;
            }
        }
        /// <summary>
        /// 板件总面积统计
        /// </summary>
        public string PakingArea
        {
            get
            {
                return pakingArea;
            }
            set
            {
                pakingArea = value;
            }
        }

        /// <summary>
        /// 板件包含多少个裁切单元
        /// </summary>
        public int HeaderCount
        {
            get
            {
                return headerCount;
            }
            set
            {
                headerCount = value;
            }
        }

        /// <summary>
        /// 唯一ID
        /// </summary>
        public string BoardID
        {
            get
            {
                return boardId;
            }
            set
            {
                boardId = value;
            }
        }


        /// <summary>
        /// 重叠UPI记录集
        /// </summary>
        public Dictionary<string, string> OverLapUPI
        {
            get
            {
                return overLapUpi;
            }
            set
            {
                overLapUpi = value;
            }
        }

        /// <summary>
        /// 重叠列表
        /// </summary>
        public List<CutPlacementBlockInfo> overLapCutPlacementBlockInfos
        {
            get
            {
                return overLapBlockInfos;
            }
            set
            {
                // The list reference is stored as given, so later additions made through the
                // caller's reference are also seen here.
                overLapBlockInfos = value;
            }
        }
    }
}
