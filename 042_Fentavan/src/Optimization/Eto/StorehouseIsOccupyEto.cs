#pragma warning disable CS8618

using System;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.Materials;

namespace Fentavan.Optimization.Eto;

/// <summary>
/// Update to a bin's occupancy state, identified by both Id and Code. StoreHousePushType tells the
/// receiver which kind of push this is, and StoreHouseBoardCount is the number of boards in the
/// bin.
/// </summary>
public class StorehouseIsOccupyEto
{
    /// <summary>
    ///     仓位ID
    /// </summary>
    public Guid Id { get; set; }

    /// <summary>
    ///     是否占用
    /// </summary>
    public bool IsOccupy { get; set; }
    /// <summary>
    /// Code
    /// </summary>
    public string Code { get; set; }

    /// <summary>
    /// 数量
    /// </summary>
    public int StoreHouseBoardCount { get; set; }

    /// <summary>
    /// 推送类型
    /// </summary>
    public StoreHousePushType StoreHousePushType { get; set; }
}
