/*
 * A component as returned to callers. Its own Items list nests further components, so a result
 * forms a tree. LineAll holds its contour lines, and OrderItemInfo holds the order items attached
 * to it. All three lists start empty rather than null, so callers can iterate them without checks.
 * The rotation and position objects have no initializer and stay null until they are assigned.
 */
using Fentavan.AssemblyDataAnalysis.Models;
using System.Collections.Generic;

namespace Fentavan.AssemblyDataAnalysis.Views
{
    /// <summary>
    /// 构件(对外返回)
    /// </summary>
    public class ModelsView
    {
        public string Type { get; set; }
        public int Index { get; set; }
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
        public string ProductMat { get; set; }
        public string Barcode { get; set; }
        public string RowId { get; set; }
        public string ProdCatId { get; set; }
        public string LableInfo { get; set; }
        public string OrderItemTitle { get; set; }
        public Size3D BoxSize { get; set; }
        public Size3D Size { get; set; }
        public bool IsNoClockWise { get; set; }
        public TransformView Rotate { get; set; }
        public TransformView AbsRotate { get; set; }
        public Vector3View AbsPosition { get; set; }
        public Point3DView StartP { get; set; }
        public Point3DView StartT { get; set; }
        public List<Line3DView> LineAll { get; set; } = new List<Line3DView>();
        public List<PartModel> OrderItemInfo { get; set; } = new List<PartModel>();
        public List<ModelsView> Items { get; set; } = new List<ModelsView>();
    }
}
