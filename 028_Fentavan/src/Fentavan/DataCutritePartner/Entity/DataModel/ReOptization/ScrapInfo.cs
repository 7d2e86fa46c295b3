/*
 * Holds mutable data for one piece during re-optimization. Private fields are reached through
 * Get/Set method pairs, and auto-properties cover trim values, remark, board name, saw-tree links,
 * a rotation flag and occupied size. No member computes or validates anything, and each getter
 * returns what its paired setter last stored. Unset members keep their defaults: null references,
 * zero numbers and false.
 */
using Fentavan.DataCutritePartner.Enums;
using Fentavan.DataCutritePartner.Model;
using PanelDimensionsModel;

namespace Fentavan.DataCutritePartner.Entity.DataModel.ReOptization
{
    public class ScrapInfo
    {
        /// <summary>
        /// Read and written only by GetPanelSize and SetPanelSize. PanelDimensions is a class, so
        /// later changes to the stored object show through GetPanelSize.
        /// </summary>
        private PanelDimensions? startPoint;
        /// <summary>
        /// Backs GetMaterial and SetMaterial; GetCutDirection reads makeCutDirect instead.
        /// </summary>
        private string? cutDirection;
        /// <summary>
        /// Stays at the enum's zero value until SetCutDirection is called.
        /// </summary>
        private CutDirectStyle makeCutDirect;
        /// <summary>
        /// Backs GetLabel and SetLabel; it is kept as text, so no numeric check happens here.
        /// </summary>
        private string? thickness;
        /// <summary>
        /// Backs GetGrain and SetGrain.
        /// </summary>
        private string? matName;
        /// <summary>
        /// Backs GetEdge and SetEdge.
        /// </summary>
        private string? wbsText;
        /// <summary>
        /// Backs GetQuantity and SetQuantity; stays 0 until set.
        /// </summary>
        private int placementId;

        /// <summary>
        /// 起切點
        /// </summary>
        internal PanelDimensions? GetPanelSize()
        {
            return startPoint;
        }

        internal void SetPanelSize(PanelDimensions? value)
        {
            startPoint = value;
        }

        /// <summary>
        /// 工件流向
        /// </summary>
        internal string? GetMaterial()
        {
            return cutDirection;
        }

        internal void SetMaterial(string? value)
        {
            cutDirection = value;
        }

        internal CutDirectStyle GetCutDirection()
        {
            return makeCutDirect;
        }

        internal void SetCutDirection(CutDirectStyle value)
        {
            makeCutDirect = value;
        }

        /// <summary>
        /// 厚度
        /// </summary>
        internal string? GetLabel()
        {
            return thickness;
        }

        internal void SetLabel(string? value)
        {
            thickness = value;
        }

        /// <summary>
        /// 材料
        /// </summary>
        internal string? GetGrain()
        {
            return matName;
        }

        internal void SetGrain(string? value)
        {
            matName = value;
        }

        /// <summary>
        /// 料号
        /// </summary>
        internal string? GetEdge()
        {
            return wbsText;
        }

        internal void SetEdge(string? value)
        {
            wbsText = value;
        }

        /// <summary>
        /// 无料长
        /// </summary>
        public decimal TrimRecutsFront { get; set; }

        /// <summary>
        /// 无料宽
        /// </summary>
        public decimal TrimRecutsBack { get; set; }

        /// <summary>
        /// 排版Id
        /// </summary>
        internal int GetQuantity()
        {
            return placementId;
        }

        internal void SetQuantity(int value)
        {
            placementId = value;
        }

        /// <summary>
        /// 备注信息
        /// </summary>
        public string? Remark { get; set; }

        /// <summary>
        /// 板料名称
        /// </summary>
        public string? MatBoardName { get; set; }

        /// <summary>
        /// 拉刀树图元
        /// </summary>
        public SawTreeBlockResult? MarkedTree { get; set; }

        /// <summary>
        /// Set separately from MarkedTree and MarkTreeIndex. Nothing here keeps the three
        /// consistent, so callers must update them together.
        /// </summary>
        public SawTreeBlockResult? MarkedTreeParent { get; set; }

        /// <summary>
        /// 拉刀树图元的索引
        /// </summary>
        public int MarkTreeIndex { get; set; }

        /// <summary>
        /// 工件是否已经旋转
        /// </summary>
        public bool hasRotated { get; set; }

        /// <summary>
        /// 工件的占板长
        /// </summary>
        public decimal OffcutH { get; set; } //工件的占板长

        /// <summary>
        /// 工件的占板宽
        /// </summary>
        public decimal OffcutV { get; set; } //工件的占板宽 
    }
}
