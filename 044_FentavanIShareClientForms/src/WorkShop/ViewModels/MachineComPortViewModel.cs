using System.ComponentModel.DataAnnotations;
using System;
using Volo.Abp.AutoMapper;

namespace Fentavan.iShare.Client.Forms.WorkShop.ViewModels
{
    /// <summary>
    /// Binds a machine port choice to a user for a settings grid.
    /// </summary>
    public class MachineComPortViewModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        /// <summary>
        /// Nullable so a row can exist before a port is picked.
        /// </summary>
        public MachineComPortType? ComPort { get; set; }

        public string UserName { get; set; }
    }
}
