/*
 * Lists the physical quantities a unit can measure. None is the first member with the implicit
 * value 0, so it is the value of any UnitGroup field that is never assigned.
 */
namespace pelvoVan.Application.Enums
{
    /// <summary>
    /// The physical quantity that a unit measures.
    /// </summary>
    public enum UnitGroup
    {
        None,
        Length,
        Area,
        Volume,
        Mass,
        Temperature,
        Speed,
        Pressure,
        Time,
        Frequency,
        Rotation,
        Angle,
        Current,
        Voltage,
        Relation,
        Power,
        Energy,
        Force,
        Acceleration,
        AngularAcceleration,
        SpeedsAndFeeds,
        Jerk,
        Density,
        AreaDensity,
        SurfaceTension,
        LinearDensity,
        VolumetricFlowRate
    }
}
