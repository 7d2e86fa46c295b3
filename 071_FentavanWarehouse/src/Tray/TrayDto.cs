/*
 * Carries a tray with its Id and audit fields, code, name, flags, TrayType, OccupancyInfo and the
 * optional Width, High and Depth.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.Tray
{
    public class TrayDto : AuditedEntityDto<Guid>
    {

        public virtual string TrayCode { get; set; }

        public virtual string TrayName { get; set; }

        public virtual bool IsEnable { get; set; }

        public bool IsOccupy { get; set; }

        public TrayType TrayType { get; set; }

        public string OccupancyInfo { get; set; }



        public float? Width { get; set; }

        public float? High { get; set; }

        public float? Depth { get; set; }


    }
}
