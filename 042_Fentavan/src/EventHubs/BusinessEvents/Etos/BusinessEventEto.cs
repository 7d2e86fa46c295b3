using System;

namespace Fentavan.EventHubs.BusinessEvents.Etos;

/// <summary>
///     BusinessEventEto
/// </summary>
public class BusinessEventEto
{
    /// <summary>
    ///     Name
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    ///     Parameter
    /// </summary>
    public string Parameter { get; set; }

    /// <summary>
    ///     TenantId
    /// </summary>
    public Guid? TenantId { get; set; }

    /// <summary>
    ///     UserName
    /// </summary>
    public string UserName { get; set; }
}
