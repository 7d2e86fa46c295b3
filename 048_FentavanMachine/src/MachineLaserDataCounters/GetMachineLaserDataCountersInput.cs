/*
 * Holds the query for a paged, sorted list of laser data counters. The inherited request fields
 * give skip, page size and sort text, and FilterText and the two machine strings are text filters.
 * Each numeric reading is queried through a nullable Min and Max pair. Each pair uses the same
 * numeric type as the stored field, so bounds for PowerOnTime, LaserOnTime and TempLaser accept
 * fractions and the int bounds do not.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Machine.MachineLaserDataCounters
{
    public class GetMachineLaserDataCountersInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string MachineCode { get; set; }

        public string MachineName { get; set; }

        public int? SerialNumberDLCMin { get; set; }
        public int? SerialNumberDLCMax { get; set; }

        public int? SerialNumberLaserMin { get; set; }
        public int? SerialNumberLaserMax { get; set; }

        public int? SerialNumberPowerSupplyMin { get; set; }
        public int? SerialNumberPowerSupplyMax { get; set; }

        public int? ControlVoltageMin { get; set; }
        public int? ControlVoltageMax { get; set; }

        public int? LaserSupplyOnMin { get; set; }
        public int? LaserSupplyOnMax { get; set; }

        public decimal? PowerOnTimeMin { get; set; }
        public decimal? PowerOnTimeMax { get; set; }

        public decimal? LaserOnTimeMin { get; set; }
        public decimal? LaserOnTimeMax { get; set; }

        public int? LaserActiveMin { get; set; }
        public int? LaserActiveMax { get; set; }

        public decimal? TempLaserMin { get; set; }
        public decimal? TempLaserMax { get; set; }

        public int? TempInterfaceMin { get; set; }
        public int? TempInterfaceMax { get; set; }

        public int? TempPowerSupplyMin { get; set; }
        public int? TempPowerSupplyMax { get; set; }

        public int? HumidityLaserMin { get; set; }
        public int? HumidityLaserMax { get; set; }

        /// <summary>
        /// The constructor sets nothing, so every filter starts as null.
        /// </summary>
        public GetMachineLaserDataCountersInput()
        {
        }
    }
}
