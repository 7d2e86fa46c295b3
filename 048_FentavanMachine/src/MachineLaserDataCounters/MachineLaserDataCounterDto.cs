/*
 * Output shape of a laser data counter. The audited base adds the Guid Id and the creation and
 * modification audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Machine.MachineLaserDataCounters
{
    public class MachineLaserDataCounterDto : AuditedEntityDto<Guid>
    {
        public string MachineCode { get; set; }

        public string MachineName { get; set; }

        /// <summary>
        /// The readings are non-nullable ints and decimals, as in the create and update inputs, so
        /// each maps to a number, never to null.
        /// </summary>
        public int SerialNumberDLC { get; set; }

        public int SerialNumberLaser { get; set; }

        public int SerialNumberPowerSupply { get; set; }

        public int ControlVoltage { get; set; }

        public int LaserSupplyOn { get; set; }

        public decimal PowerOnTime { get; set; }

        public decimal LaserOnTime { get; set; }

        public int LaserActive { get; set; }

        public decimal TempLaser { get; set; }

        public int TempInterface { get; set; }

        public int TempPowerSupply { get; set; }

        public int HumidityLaser { get; set; }
    }
}
