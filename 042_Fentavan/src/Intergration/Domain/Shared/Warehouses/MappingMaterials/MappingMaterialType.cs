/*
 * Kinds of mapped material, numbered implicitly from 0 in declaration order.
 */
namespace Fentavan.Intergration.Domain.Shared.Warehouses.MappingMaterials
{
    /// <summary>
    /// 自主维护MES映射物料类型
    /// </summary>
    public enum MappingMaterialType
    {
        Board,
        Edge,
        Connector,
        OutsourceExtension,
        BoardType,
        EdgeType,
        ConnectorType,
        /// <summary>
        /// The Chinese-named members continue the count, from 7 here to 10.
        /// </summary>
        板材,
        封边条,
        五金,
        部件,
    }
}
