using System;

namespace Fentavan.iShare.Client.Forms.Personnel.Employees.ViewModels
{
    /// <summary>
    /// A user as a lookup offers it: shown by its user name, stored by its id.
    /// </summary>
    public class UserLookupDto
    {
        public Guid Id { get; set; }

        public string UserName { get; set; }

        public string Name { get; set; }
    }
}
