/*
 * Maps a board thickness, held as a float, and a processing type to a saw file path, with one
 * setting per Id.
 */
using Fentavan.Intergration.Domain.Shared.Optimizations.Boards;
using System;

namespace Fentavan.iShare.Client.Forms.WorkShop.ViewModels
{
    public class StackingSawFileSettingViewModel
    {
        public Guid Id { get; set; }

        /// <summary>
        /// 板料厚度
        /// </summary>
        public float BoardThk { get; set; }

        /// <summary>
        /// 分件配料工PC锯切文件存放路径
        /// </summary>
        public string SawPath { get; set; }

        /// <summary>
        /// 板料类型
        /// </summary>
        public virtual ProcessingType ProcessingType { get; set; }
    }
}
