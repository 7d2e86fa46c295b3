/*
 * Carries the settings as one mutable object: minimum remaining-board sizes, lower and upper
 * bounds for width, height, area and a ratio, two int edge offsets, two template strings, a
 * mapper, a strip list and three flags. There is no constructor and no logic, so every number
 * starts at 0, every flag at false, and CSVMapper, both templates and StripList at null until a
 * caller sets them. Every accessor is NoInlining, so each read and write is a real call.
 */
using Fentavan.DataCutritePartner.Entity.Entitys;
using System.Collections.Generic;

namespace Fentavan.DataCutritePartner.Entity.DataModel
{
    /// <summary>
    /// 配置参数
    /// </summary>
    public class ConfigParameter
    {
        /// <summary>
        /// Backs RenmainMinWidth; a float, so values past about seven significant digits are
        /// rounded on store.
        /// </summary>
        private float _renmainMinWidth;
        /// <summary>
        /// Backs RenmainMinHeight; like the width, any value is kept, zero and negatives included.
        /// </summary>
        private float _renmainMinHeight;
        /// <summary>
        /// Backs RenmainArea, stored apart from the width and height: nothing here derives it from
        /// them, so setting 100 by 50 leaves it at its own value rather than 5000.
        /// </summary>
        private float _renmainArea;
        /// <summary>
        /// Null until assigned; there is no default mapper, so reading CSVMapper on a fresh
        /// instance gives null.
        /// </summary>
        private CSVMapper _csvMapper;
        /// <summary>
        /// Stored as given, with no check that it names anything; null until set.
        /// </summary>
        private string _pnl2Templet;
        /// <summary>
        /// Same rules as the PNL2Templet field: stored as given, null until set.
        /// </summary>
        private string _xbrd2Templet;
        /// <summary>
        /// False on a new instance, so the waste flag is off unless a caller turns it on.
        /// </summary>
        private bool _isGenWastRemnant;
        /// <summary>
        /// Independent of _isGenWastRemnant; both flags may be true at once, since nothing here
        /// links them.
        /// </summary>
        private bool _isRemoveRemain;
        /// <summary>
        /// Lower and upper area bounds are separate fields and the setters never compare them, so
        /// RemainAreaLower 500 with RemainAreaUpper 200 is kept as given.
        /// </summary>
        private float _remainAreaLower;
        /// <summary>
        /// Pairs with _remainWidthUpper; both start at 0 and neither setter reads the other.
        /// </summary>
        private float _remainWidthLower;
        /// <summary>
        /// Pairs with _remainHeightUpper; stored as given, negatives included.
        /// </summary>
        private float _remainHeightLower;
        /// <summary>
        /// Upper partner of _remainWidthLower; stored without comparing against it.
        /// </summary>
        private float _remainWidthUpper;
        /// <summary>
        /// Upper partner of _remainHeightLower; stored without comparing against it.
        /// </summary>
        private float _remainHeightUpper;
        /// <summary>
        /// Upper partner of _remainAreaLower; a float, so a large area such as 16777217 is rounded
        /// to 16777216 on store.
        /// </summary>
        private float _remainAreaUpper;
        /// <summary>
        /// Lower ratio bound; nothing here computes a ratio, the field only holds the number given.
        /// </summary>
        private float _ratioLower;
        /// <summary>
        /// Upper ratio bound; like the lower one it stays 0 until set.
        /// </summary>
        private float _ratioUpper;
        /// <summary>
        /// An int, unlike the float bounds, so a fractional distance cannot be kept; converting
        /// 2.5f needs an explicit cast, which truncates to 2.
        /// </summary>
        private int _wasteSSAndRCS;
        /// <summary>
        /// An int like _wasteSSAndRCS and set on its own; the two distances are not tied together.
        /// </summary>
        private int _wasteCCS;
        /// <summary>
        /// The setter stores the caller's list reference, not a copy, so later Add or Remove calls
        /// on that list show up here; null until set, so a foreach over StripList on a fresh
        /// instance throws NullReferenceException.
        /// </summary>
        private List<StripInfoModel> _stripList;
        /// <summary>
        /// False on a new instance; a plain bool, so only two modes can be chosen.
        /// </summary>
        private bool _opiFilter;
        /// <summary>
        /// 最小剩余板件宽度
        /// </summary>
        public float RenmainMinWidth { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return this._renmainMinWidth; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { this._renmainMinWidth = value; } }
        /// <summary>
        /// 最小剩余板件高度
        /// </summary>
        public float RenmainMinHeight { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return this._renmainMinHeight; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { this._renmainMinHeight = value; } }
        /// <summary>
        /// 最小剩余板件面积
        /// </summary>
        public float RenmainArea { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return this._renmainArea; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { this._renmainArea = value; } }
        /// <summary>
        /// 映射文件
        /// </summary>
        public CSVMapper CSVMapper { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return this._csvMapper; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { this._csvMapper = value; } }
        /// <summary>
        /// 板件排版模板
        /// </summary>
        public string PNL2Templet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return this._pnl2Templet; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { this._pnl2Templet = value; } }
        /// <summary>
        /// 载体排版模板
        /// </summary>
        public string XBRD2Templet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return this._xbrd2Templet; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { this._xbrd2Templet = value; } }
        /// <summary>
        /// 是否生成废料
        /// </summary>
        public bool isGenWastRemnant { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return this._isGenWastRemnant; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { this._isGenWastRemnant = value; } }
        /// <summary>
        /// 是否去除余料
        /// </summary>
        public bool isRemoveRemain { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return this._isRemoveRemain; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { this._isRemoveRemain = value; } }
        /// <summary>
        /// 余料面积下限
        /// </summary>
        public float RemainAreaLower { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return this._remainAreaLower; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { this._remainAreaLower = value; } }
        /// <summary>
        /// 余料宽度下限
        /// </summary>
        public float RemainWidthLower { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return this._remainWidthLower; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { this._remainWidthLower = value; } }
        /// <summary>
        /// 余料长度下限
        /// </summary>
        public float RemainHeightLower { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return this._remainHeightLower; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { this._remainHeightLower = value; } }
        /// <summary>
        /// 余料宽度上限
        /// </summary>
        public float RemainWidthUpper { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return this._remainWidthUpper; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { this._remainWidthUpper = value; } }
        /// <summary>
        /// 余料长度上限
        /// </summary>
        public float RemainHeightUpper { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return this._remainHeightUpper; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { this._remainHeightUpper = value; } }
        /// <summary>
        /// 余料面积上限
        /// </summary>
        public float RemainAreaUpper { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return this._remainAreaUpper; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { this._remainAreaUpper = value; } }
        /// <summary>
        /// 差异比下限
        /// </summary>
        public float RatioLower { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return this._ratioLower; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { this._ratioLower = value; } }
        /// <summary>
        /// 差异比上限
        /// </summary>
        public float RatioUpper { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return this._ratioUpper; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { this._ratioUpper = value; } }
        /// <summary>
        /// 余料边平移距离
        /// </summary>
        public int WasteSSAndRCS { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return this._wasteSSAndRCS; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { this._wasteSSAndRCS = value; } }
        /// <summary>
        /// 板边平移距离
        /// </summary>
        public int WasteCCS
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _wasteCCS; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _wasteCCS = value; }
        }
        /// <summary>
        /// 条料信息
        /// </summary>
        public List<StripInfoModel> StripList
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _stripList; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _stripList = value; }
        }
        /// <summary>
        /// 优化方式
        /// </summary>
        public bool OpiFilter
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _opiFilter; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _opiFilter = value; }
        }
    }
}
