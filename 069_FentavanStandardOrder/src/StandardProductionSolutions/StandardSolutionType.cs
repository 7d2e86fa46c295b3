/*
 * Enum of two solution types; Picking gets the value 1 implicitly, following Production's explicit
 * 0.
 */
namespace Fentavan.StandardOrder.StandardProductionSolutions;

public enum StandardSolutionType
{
    Production = 0,

    Picking,
}
