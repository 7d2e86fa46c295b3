using Fentavan.CustomMenu.CustomizeMenus;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Fentavan.iShare.Client.Forms.CustomMenu.ViewModels
{
    public  class CustomizeMenuViewModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }
        public virtual string Name { get; set; }
        public virtual string Path { get; set; }
        public virtual string Component { get; set; }
        public virtual int Order { get; set; }
        public virtual string IconClass { get; set; }
        public virtual string RequiredPolicy { get; set; }
        public virtual string ParentName { get; set; }
        public virtual Guid ParentId { get; set; }
        public virtual List<string> RoleList { get; set; }
        public virtual List<string> TagList { get; set; }
        /// <summary>
        /// Joins roles with commas and no spaces, so ["Admin","User"] reads "Admin,User" and an
        /// empty list gives an empty string; a null RoleList makes String.Join throw
        /// ArgumentNullException.
        /// </summary>
        public virtual string RoleName { get { return String.Join(",", RoleList); } }
        [Display(AutoGenerateField = false)]
        public MenuType MenuType { get; set; }
        [Display(AutoGenerateField = false)]
        public MenuStyle MenuStyle { get; set; }
    }
}
