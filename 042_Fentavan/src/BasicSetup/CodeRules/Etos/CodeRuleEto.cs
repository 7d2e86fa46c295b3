using System;
using System.Collections.Generic;

namespace Fentavan.BasicSetup.CodeRules.Etos;

/// <summary>
/// Code rule summary, scoped to a tenant. The documented default for Connector is a dash, but this
/// class does not assign it, so the value is null unless the sender sets one.
/// </summary>
public class CodeRuleFinder
{
    public Guid Id { get; set; }

    /// <summary>
    ///     租户Id
    /// </summary>
    public Guid? TenantId { get; set; }

    /// <summary>
    ///     编码，
    /// </summary>
    public string CRCode { get; set; }

    /// <summary>
    ///     名称
    /// </summary>
    public string CRName { get; set; }

    /// <summary>
    ///     连接符，默认横杠 -
    /// </summary>
    public string Connector { get; set; }
}

/// <summary>
///     规则
/// </summary>
public class CodeRuleFinderEto
{
    /// <summary>
    ///     规则
    /// </summary>
    public List<CodeRuleFinder> CodeRuleFinders { get; set; }
}
