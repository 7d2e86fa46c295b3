using Fentavan.DataCutritePartner.RectUtil.Model;
using Svg;
using System;
using System.Collections.Generic;

namespace Fentavan.DataCutritePartner.Model
{
    /// <summary>
    /// Serializable marks this type for BinaryFormatter-style serialization; every field type
    /// reached from it, including SvgDocument and BoardEntity, must also be serializable for that
    /// to succeed.
    /// </summary>
    [Serializable]
    public class ResultNestingPacks
    {
        /// <summary>
        /// 定位文档
        /// </summary>
        public SvgDocument svgDocument { get; set; }

        /// <summary>
        /// 实体 第一张图
        /// </summary>
        public BoardEntity BoardEntity { get; set; }
    }
    /// <summary>
    /// Derived types inherit the SVG document and board entity; only the merge data is added here.
    /// </summary>
    [Serializable]

    public class ResultNestingEntity : ResultNestingPacks
    {
        /// <summary>
        /// 实体 合并的概念
        /// </summary>
        public PartMerge partMerge { get; set; }
        /// <summary>
        /// 更新后的 定位文件
        /// </summary>
        private List<ResultNestingEntity> LayOutSvgList { get; set; }
    }
    [Serializable]
    /// <summary>
    /// 小板拉格朗日 用的
    /// </summary>
    public class ResultNestLyObjectEntity : ResultNestingPacks
    {
        public LayOutModeObject LayOutModeObject { get; set; }
    }
}
