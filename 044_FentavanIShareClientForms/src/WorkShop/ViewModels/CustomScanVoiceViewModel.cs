using Fentavan.ProductionScheduling.CustomScanVoices;
using System.ComponentModel.DataAnnotations;
using System;

namespace Fentavan.iShare.Client.Forms.WorkShop.ViewModels
{
    /// <summary>
    /// Maps a production order type to a voice and the sound interface used when scanning.
    /// </summary>
    public class CustomScanVoiceViewModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        public ProductionOrderType ProductionOrderType { get; set; }

        public string VoiceName { get; set; }

        public string VoiceToken { get; set; }

        public string SoundInterface { get; set; }
    }
}
