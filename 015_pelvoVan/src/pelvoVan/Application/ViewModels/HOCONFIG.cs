/*
 * Models a nested parameter configuration as plain classes: a root holds one PARAMETERS, which
 * holds named items, each item holds named groups, and each group holds parameter entries.
 */
using System.Collections.Generic;

namespace pelvoVan.Application.ViewModels
{
    public class HOCONFIG
    {
        public PARAMETERS PARAMETERS { get; set; }
    }

    public class PARAMETERS
    {
        public string Name { get; set; }
        /// <summary>
        /// The list properties stay null until they are assigned.
        /// </summary>
        public List<PARAMETERSItem> pARAMETERSItems { get; set; }
    }

    public class PARAMETERSItem
    {
        public string Name { get; set; }
        public List<PARAGROUPItem> PARAGROUP { get; set; }
    }

    public class PARAGROUPItem
    {
        public string Name { get; set; }
        public List<ParaItemItem> ParaItem { get; set; }
    }

    /// <summary>
    /// Each parameter entry keeps every field as text, including Min, Max, Default and Precision,
    /// and nothing here parses them or checks ranges.
    /// </summary>
    public class ParaItemItem
    {
        public string Name { get; set; }
        public string Datatype { get; set; }
        public string Device { get; set; }
        public string Min { get; set; }
        public string Max { get; set; }
        public string Default { get; set; }
        public string Unit { get; set; }
        public string Precision { get; set; }
        public string Unitfixed { get; set; }
        public string Group { get; set; }
        public string Condition { get; set; }
    }
}
