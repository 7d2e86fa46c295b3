using System;

namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels
{
    /// <summary>
    /// A user that can be bound to a machine, with the names of its roles joined by commas.
    /// </summary>
    public class BingUserViewModel
    {
        public Guid Id { get; set; }
        public string UserName { get; set; }
        public string Name { get; set; }
        public string Surname { get; set; }
        public string Email { get; set; }
        public string PhoneNumber { get; set; }
        public bool IsActive { get; set; }
        public string RolesName { get; set; }
    }
}
