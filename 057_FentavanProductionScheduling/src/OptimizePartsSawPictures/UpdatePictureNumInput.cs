using System;

namespace Fentavan.ProductionScheduling.OptimizePartsSawPictures
{
    /// <summary>
    /// Input for renumbering a saw picture within a work order. None of its fields carries
    /// validation attributes.
    /// </summary>
    public class UpdatePictureNumInput
    {
        /// <summary>
        /// OptimizeSawPictureBrowse的Id
        /// </summary>
        public Guid OptimizeSawPictureBrowseId { get; set; }
        /// <summary>
        /// 工单号
        /// </summary>
        public string Wono { get; set; }
        /// <summary>
        /// 图片编号
        /// </summary>
        public string PictureNum { get; set; }
        /// <summary>
        /// 是否取消
        /// </summary>
        public bool IsCancel { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
    }
}
