// Stand-in for Volo.Abp.Ddd.Application.Contracts: the entity DTO base classes (id, audit and extra properties).
using System;
using Volo.Abp.ObjectExtending;

namespace Volo.Abp.Application.Dtos
{
    /// <summary>
    /// Unlike ABP, where EntityDto implements IEntityDto, this stub's EntityDto implements no
    /// interface.
    /// </summary>
    [Serializable]
    public abstract class EntityDto
    {
        public override string ToString() => $"[DTO: {GetType().Name}]";
    }

    [Serializable]
    public abstract class EntityDto<TKey> : EntityDto
    {
        public TKey Id { get; set; }

        public override string ToString() => $"[DTO: {GetType().Name}] Id = {Id}";
    }

    [Serializable]
    public abstract class AuditedEntityDto : EntityDto
    {
        public DateTime CreationTime { get; set; }
        public Guid? CreatorId { get; set; }
        public DateTime? LastModificationTime { get; set; }
        public Guid? LastModifierId { get; set; }
    }

    [Serializable]
    public abstract class AuditedEntityDto<TKey> : EntityDto<TKey>
    {
        public DateTime CreationTime { get; set; }
        public Guid? CreatorId { get; set; }
        public DateTime? LastModificationTime { get; set; }
        public Guid? LastModifierId { get; set; }
    }

    [Serializable]
    public abstract class FullAuditedEntityDto : AuditedEntityDto
    {
        public bool IsDeleted { get; set; }
        public Guid? DeleterId { get; set; }
        public DateTime? DeletionTime { get; set; }
    }

    [Serializable]
    public abstract class FullAuditedEntityDto<TKey> : AuditedEntityDto<TKey>
    {
        public bool IsDeleted { get; set; }
        public Guid? DeleterId { get; set; }
        public DateTime? DeletionTime { get; set; }
    }

    [Serializable]
    public abstract class FullAuditedEntityWithUserDto<TKey, TUserDto> : FullAuditedEntityDto<TKey>
    {
        public TUserDto Creator { get; set; }
        public TUserDto LastModifier { get; set; }
        public TUserDto Deleter { get; set; }
    }

    [Serializable]
    public abstract class ExtensibleEntityDto : ExtensibleObject
    {
    }

    [Serializable]
    public abstract class ExtensibleEntityDto<TKey> : ExtensibleObject
    {
        public TKey Id { get; set; }
    }

    /// <summary>
    /// ABP derives this class from ExtensibleAuditedEntityDto&lt;TKey&gt;. This stub derives it
    /// straight from ExtensibleEntityDto&lt;TKey&gt; and declares the audit and deletion properties
    /// itself.
    /// </summary>
    [Serializable]
    public abstract class ExtensibleFullAuditedEntityDto<TKey> : ExtensibleEntityDto<TKey>
    {
        public DateTime CreationTime { get; set; }
        public Guid? CreatorId { get; set; }
        public DateTime? LastModificationTime { get; set; }
        public Guid? LastModifierId { get; set; }
        public bool IsDeleted { get; set; }
        public Guid? DeleterId { get; set; }
        public DateTime? DeletionTime { get; set; }
    }
}
