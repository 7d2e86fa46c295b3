/*
 * Holds the fill settings of one workstation: output saw path, strip and remaining-piece length
 * and width limits, CSV position indexes, a timeout, and on/off switches. The numbers and flags
 * are non-nullable, so an untouched field reads 0 or false rather than empty.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels
{
    public class EngineFillSettingViewModel
    {
        /// <summary>
        /// Hidden from generated editors and nullable, so a fill setting may carry no parent engine
        /// setting.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid? EngineSettingId { get; set; }

        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        public string IpAddress { get; set; }
        public string SawPathAfterFilling { get; set; }
        public float MinLengthOfStrips { get; set; }
        public bool IsStripForMaterial { get; set; }
        /// <summary>
        /// Remaining-piece limits come as min/max pairs before filling and as minimums after it.
        /// Nothing here checks that a minimum is not above its maximum.
        /// </summary>
        public float MinLengthRemainingBefore { get; set; }
        public float MaxLengthRemainingBefore { get; set; }
        public float MinLengthRemainingAfter { get; set; }
        public float MinWidthRemainingAfter { get; set; }
        public float MinWidththRemainingBefore { get; set; }
        public float MaxWidthRemainingBefore { get; set; }
        /// <summary>
        /// SawUpiPosition, UpiCsvPosition and PRIORITYPositionText also exist on
        /// EngineSettingViewModel with the same names and types.
        /// </summary>
        public int SawUpiPosition { get; set; }
        public int FillTimeoutPeriod { get; set; }
        public int UpiCsvPosition { get; set; }
        public int PRIORITYPositionText { get; set; }
        public bool IsFill { get; set; }
        public bool IsSavePic { get; set; }
    }
}
