/*
 * Holds the input for creating a menu entry, with name, order, policy and tag name marked required
 * for data-annotation validation. Unlike the child-menu form it carries TagName and no page style,
 * and MenuType is kept out of generated UI.
 */
using Fentavan.CustomMenu.CustomizeMenus;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.CustomMenu.ViewModels
{
    public class CustomizeMenuCreateViewModel
    {
        [Required]
        public virtual string Name { get; set; }
        public virtual string Path { get; set; }
        public virtual string Component { get; set; }
        [Required]
        public virtual int Order { get; set; }
        public virtual string IconClass { get; set; }
        public virtual string ParentName { get; set; }
        public virtual Guid ParentId { get; set; }
        [Required]
        public virtual string RequiredPolicy { get; set; }
        public virtual string RoleName { get; set; }
        [Required]
        public virtual string TagName { get; set; }
        [Display(AutoGenerateField = false)]
        public MenuType MenuType { get; set; }
    }
}
