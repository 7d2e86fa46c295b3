/*
 * Carries one rectangular part's size, value, count, rotation, flags, material, nesting path and
 * barcode, plus a record that keys a saw part to its header info for each placement.
 */
using Fentavan.DataCutritePartner.Data;
using System;
using System.Collections.Generic;

namespace Fentavan.DataCutritePartner.Model
{
    /// <summary>
    /// Allows runtime serialization of instances, which requires every field type, NestPath
    /// included, to be serializable too.
    /// </summary>
    [Serializable]
    public class RectangleSize
    {
        public decimal Width { get; set; }
        public decimal Height { get; set; }
        public double Value { get; set; }
        public int Count { get; set; }
        public double rotation { get; set; }
        public bool isExChangeWH { get; set; } = false;
        public bool isRenamant { get; set; } = false;
        public string matName { get; set; }
        public NestPath path { get; set; }
        public string barCode { get; set; }
    }
    public class MergeCuttingPartHeaderInfoDic
    {
        public Dictionary<Placement, CuttingHeaderInfo> Values { get; set; }
        public CuttingResultSawPart Key { get; set; }
    }
}
