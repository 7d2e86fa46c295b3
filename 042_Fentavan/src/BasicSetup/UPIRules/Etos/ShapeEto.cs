/*
 * Holds UPI rule entries, each pairing an order type and a UPI type enum with five parameter
 * slots, plus a wrapper class listing them.
 */
using System;
using System.Collections.Generic;
using Fentavan.BasicSetups.UPIRules;

namespace Fentavan.BasicSetup.UPIRules.Etos;

public class UPIRuleFinder
{
    public Guid Id { get; set; }

    /// <summary>
    ///     1:拉直 2调整生产订单3:变更生产订单优先级
    /// </summary>
    public UPIOrderType UPIOrderType { get; set; }

    /// <summary>
    ///     1：Program（程序） ；2：Tool（刀具） ；3：Machining Unit（机器）
    /// </summary>
    public UPIType UPIType { get; set; }

    /// <summary>
    /// Parameter1 to Parameter5 are fixed slots of one UPIParameter type from the
    /// Fentavan.BasicSetups.UPIRules namespace, so a sixth needs a new property.
    /// </summary>
    public UPIParameter Parameter1 { get; set; }

    public UPIParameter Parameter2 { get; set; }

    public UPIParameter Parameter3 { get; set; }

    public UPIParameter Parameter4 { get; set; }

    public UPIParameter Parameter5 { get; set; }
}

/// <summary>
///     规则
/// </summary>
public class UPIRuleFinderEto
{
    /// <summary>
    ///     规则
    /// </summary>
    public List<UPIRuleFinder> UPIRules { get; set; }
}
