/*
 * Groups four lists of saw file entries for one PlanoNo and StackID: text replacements, material
 * entries, bmp entries and surplus materials. MaterialCode is the field that the material, bmp and
 * surplus entries share. Material and bmp entries both also carry an int Position.
 */
using System.Collections.Generic;

namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    public class SplitSawFileContent
    {
        public string PlanoNo { get; set; }

        public string StackID { get; set; }

        public List<ReplaceContent> ReplaceContents { get; set; }
        
        public List<SawFileMaterial> SawFileMaterials { get; set; }

        public List<SawFilebmp> SawFilebmps { get; set; }

        public List<SurplusMaterial> SurplusMaterials { get; set; }

    }

    /// <summary>
    /// 替换内容
    /// </summary>
    public class ReplaceContent
    {
        public string Name { get; set; }
        public string content { get; set; }
    }

    /// <summary>
    /// 板件信息
    /// </summary>
    public class SawFileMaterial
    {
        /// <summary>
        /// BRD and content are kept as raw text; Length, Width, Thk and MID below are strings too,
        /// so any numeric comparison has to parse them first.
        /// </summary>
        public string BRD { get; set; }

        public string content { get; set; }

        public string MaterialCode { get; set; }

        public int Position { get; set; }

        /// <summary>
        /// The BRD2 line's length, width, thickness and material id as written (the optimisation job splits by size).
        /// </summary>
        public string Length { get; set; }

        public string Width { get; set; }

        public string Thk { get; set; }

        public string MID { get; set; }
    }

    public class SawFilebmp
    {
        public string PTN2 { get; set; }

        public string PTNR { get; set; }

        public string BmpNum { get; set; }

        public string MaterialCode { get; set; }

        public string StackId { get; set; }

        public int Position { get; set; }

        /// <summary>
        /// PictureNum is an int here, matching the int PictureNum on the stacking DTOs.
        /// </summary>
        public int PictureNum { get; set; }
    }


    /// <summary>
    /// 剩余部分
    /// </summary>
    public class SurplusMaterial
    {
        public string Name { get; set; }

        public string SurplusMaterialCode { get; set; }

        public string MaterialCode { get; set; }

    }
}
