using Fentavan.StandardOrder.StandardOrderMachineEmployees;
using System;
using System.Collections.Generic;

namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels
{
    /// <summary>
    /// A node of the factory, workshop, machine and employee tree of the employee calendar screen.
    /// </summary>
    public class StandardOrderEmployeeCalendarTreeViewModel
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public int Type { get; set; }
        public Guid? ParentId { get; set; }
    }
}
