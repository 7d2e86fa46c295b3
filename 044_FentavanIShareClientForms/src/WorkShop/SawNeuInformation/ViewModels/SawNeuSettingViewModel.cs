/*
 * Three plain models: machine settings whose string fields are required for DataAnnotations
 * validation, a status row with a sent flag and timestamps, and a wrapper around one int.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.WorkShop.SawNeuInformation.ViewModels
{
    public class SawNeuSettingViewModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }
        /// <summary>
        /// With Required's default AllowEmptyStrings of false, null, empty and whitespace-only
        /// strings all fail validation.
        /// </summary>
        [Required]
        public string MachineId { get; set; }
        [Required]
        public string Name { get; set; }
        [Required]
        public string NeuAddress { get; set; }
        [Required]
        public string UserName { get; set; }
        [Required]
        public string Password { get; set; }
        public bool IsEnable { get; set; }
    }

    public class SawNeuInformationViewModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        public string MachineId { get; set; }

        public string PlanNo { get; set; }

        public string MatID { get; set; }

        public int Pictures { get; set; }

        public bool IsSent { get; set; }

        /// <summary>
        /// HH is the 24-hour clock, so 3 PM shows as 15; a null value has nothing to format.
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime? SentTime1 { get; set; }

        public DateTime CreationTime { get; set; }

        public int? State { get; set; }
    }

    public class SawNeuInformationTimeModel
    {
        public int Time { get; set; }
    }
}
