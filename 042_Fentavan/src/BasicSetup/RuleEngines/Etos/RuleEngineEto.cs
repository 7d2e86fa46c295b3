/*
 * Carries rule engine entries, each with a Guid Id and an optional tenant, plus a wrapper class
 * listing them.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.BasicSetup.RuleEngines.Etos;

public class RuleEngineFinder
{
    public Guid Id { get; set; }

    public Guid? TenantId { get; set; }

    /// <summary>
    /// An int, unlike the Guid Id, so the two identifiers are not interchangeable.
    /// </summary>
    public int RuleModuleId { get; set; }

    public string Key { get; set; }

    public string Connector { get; set; }

    public string Name { get; set; }
}

/// <summary>
///     规则
/// </summary>
public class RuleEngineFinderEto
{
    /// <summary>
    ///     规则
    /// </summary>
    public List<RuleEngineFinder> RuleEngines { get; set; }
}
