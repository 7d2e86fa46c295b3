namespace Fentavan.DataCutritePartner.Entity.DataModel
{
    /// <summary>
    /// Holds one named MPR text block; mprString carries the whole source as a single string.
    /// </summary>
    public class MPRData
    {
        /// <summary>
        /// Mpr名称
        /// </summary>
        public string mprName { get; set; }
        /// <summary>
        /// Mpr数据源
        /// </summary>
        public string mprString { get; set; }
    }
}
