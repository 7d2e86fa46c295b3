/*
 * Input for updating a laser data counter, matching the create input field for field, including
 * the required 30-character MachineCode and the 50-character MachineName.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Machine.MachineLaserDataCounters
{
    public class MachineLaserDataCounterUpdateDto
    {
        [Required]
        [StringLength(30)]
        public string MachineCode { get; set; }
        [StringLength(50)]
        public string MachineName { get; set; }
        /// <summary>
        /// As on create, an omitted reading binds as 0, which validation accepts.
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
