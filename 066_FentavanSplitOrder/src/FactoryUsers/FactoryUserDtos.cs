/*
 * Groups the request and response shapes for factory-user records. AddUsersDto wraps a list of
 * create entries so several users go in one call, FactoryUserDto is the read form carrying an Id
 * from EntityDto<Guid>, and the create and update forms share identical fields and limits.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Domain.Entities;
using System.ComponentModel.DataAnnotations;


namespace Fentavan.SplitOrder.FactoryUsers
{
    public class AddUsersDto
    {
        public List<FactoryUserCreateDto> FactoryUsers { get; set; }
    }

    public class FactoryUserCreateDto
    {
        /// <summary>
        /// Required also rejects an empty or whitespace-only name by default, and StringLength caps
        /// it at 256 characters.
        /// </summary>
        [Required]
        [StringLength(256)]
        public string UserName { get; set; }
        [Required]
        public Guid UserId { get; set; }
        [StringLength(64)]
        public string Name { get; set; }
        [StringLength(256)]
        public string Email { get; set; }
        /// <summary>
        /// Nullable, so a user can be sent without a factory.
        /// </summary>
        public Guid? FactoryId { get; set; }
    }

    public class FactoryUserDto : EntityDto<Guid>
    {
        public string UserName { get; set; }
        public Guid UserId { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public Guid? FactoryId { get; set; }
    }

    public class FactoryUserUpdateDto
    {
        [Required]
        [StringLength(256)]
        public string UserName { get; set; }
        [Required]
        public Guid UserId { get; set; }
        [StringLength(64)]
        public string Name { get; set; }
        [StringLength(256)]
        public string Email { get; set; }
        public Guid? FactoryId { get; set; }
    }
}
