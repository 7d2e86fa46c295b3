/*
 * Flat record of a user account's identity, contact, verification, lockout and role data, with no
 * logic of its own.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.Intergration.Domain.Shared.Users.Etos
{
    public class IdentityUserEto
    {
        public Guid? TenantId { get; set; }

        public string UserName { get; set; }

        public string Email { get; set; }

        public string Name { get; set; }

        public string Surname { get; set; }

        public bool EmailConfirmed { get; set; }

        public string PhoneNumber { get; set; }

        public bool PhoneNumberConfirmed { get; set; }

        public bool SupportTwoFactor { get; set; }

        public bool TwoFactorEnabled { get; set; }

        public bool IsActive { get; set; }

        public bool LockoutEnabled { get; set; }

        public bool IsLockedOut { get; set; }

        public string ConcurrencyStamp { get; set; }

        /// <summary>
        /// Not initialized, so a receiver sees null rather than an empty list when no roles were
        /// set.
        /// </summary>
        public List<string> RoleNames { get; set; }

        /// <summary>
        /// A count only; nothing here ties it to IsLockedOut or LockoutEnabled.
        /// </summary>
        public int AccessFailedCount { get; set; }
        public Guid Id { get; set; }
    }
}
