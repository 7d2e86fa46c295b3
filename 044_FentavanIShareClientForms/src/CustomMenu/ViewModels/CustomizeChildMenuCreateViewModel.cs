using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.CustomMenu.CustomizeMenus;

namespace Fentavan.iShare.Client.Forms.CustomMenu.ViewModels
{
    public class CustomizeChildMenuCreateViewModel
    {
        [Required]
        public virtual string Name { get; set; }

        public virtual string Path { get; set; }
        public virtual string Component { get; set; }

        [Required]
        public virtual int Order { get; set; }
        public virtual string IconClass { get; set; }
        [Required]
        public virtual string RequiredPolicy { get; set; }

        public virtual string ParentName { get; set; }
        /// <summary>
        /// Guid is a value type, so an unset ParentId is Guid.Empty rather than null.
        /// </summary>
        public virtual Guid ParentId { get; set; }

        public virtual string RoleName { get; set; }

        [Display(AutoGenerateField = false)]
        public MenuType MenuType { get; set; }
        [Required]
        public MenuPageStyle MenuStyle { get; set; }
    }
}
