using System;

namespace Fentavan.iShare.Client.Forms.Warehouse.DepartmentSettings.ViewModels
{
    /// <summary>
    /// A user of a department, with the first of the roles the user holds.
    /// </summary>
    public class UserViewModel
    {
        public Guid UserId { get; set; }
        public string Nickname { get; set; }
        public string RolesName { get; set; }
    }
}
