/*
 * Carries a sign request: a WorkGroupId and MatchineId plus a Users list, where each entry holds
 * an optional UserId and a Name.
 */
using Fentavan.Utility;
using System;
using System.Collections.Generic;

namespace Fentavan.ProductionScheduling.Machines
{
    public class MachineUserSignDto
    {
        public Guid WorkGroupId {  get; set; }
        public Guid MatchineId {  get; set; }
        public List<UsersId> Users { get; set; }
    }
    public class UsersId
    {
        public Guid? UserId { get; set; }
        public string Name { get; set; }

    }
}
