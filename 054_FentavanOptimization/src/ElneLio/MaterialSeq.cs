/*
 * Holds a sequence number together with a column name, description and sort model, and has no
 * behaviour.
 */
namespace Fentavan.Optimization.ElneLio
{
    public class MaterialSeq
    {
        public int Seq { get; set; }
        public string ColName { get; set; }
        public string Desc { get; set; }
        public string SortModel { get; set; }
    }
}
