/*
 * Carries factory user entries, each an id, user id, name, e-mail and optional FactoryId, gathered
 * in one list inside FactoryUsersFinderEto.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.SplitOrder.FactoryUsers.Eto
{
    public class FactoryUsersFinder
    {
        public Guid Id { get; set; }
        public virtual string UserName { get; set; }
        public virtual Guid UserId { get; set; }
        public virtual string Name { get; set; }
        public virtual string Email { get; set; }
        public Guid? FactoryId { get; set; }
    }
    public class FactoryUsersFinderEto
    {
        /// <summary>
        /// Not initialised, so it is null until a sender assigns a list.
        /// </summary>
        public List<FactoryUsersFinder> factoryUsersFinders { get; set; }
    }
}
