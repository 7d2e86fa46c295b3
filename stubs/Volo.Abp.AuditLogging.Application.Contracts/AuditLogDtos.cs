// Stand-in for Volo.Abp.AuditLogging.Application.Contracts: the audit log DTOs that part 044's identity
// mapper profile names.
namespace Volo.Abp.AuditLogging
{
    public class AuditLogDto
    {
    }

    public class AuditLogActionDto
    {
    }

    public class EntityChangeDto
    {
    }

    public class EntityPropertyChangeDto
    {
    }
}
