/*
 * Carries a track line with its Id, full audit and soft-delete fields, enable flag, ShowIndex,
 * code and name.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.TrackLines
{
    public class TrackLineDto : FullAuditedEntityDto<Guid>
    {
        public bool? IsEnable { get; set; }

        public int? ShowIndex { get; set; }

        public string TrackCode { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string TrackName { get; set; }


    }
}
