/*
 * Holds a record as a positional list of string fields. The indexer reads past the end as an empty
 * string and pads the list with empty fields on write. Clone copies the list, so a clone's fields
 * can change without affecting the source.
 */
using System.Collections.Generic;
using System.Linq;

namespace pelvoVan.Application.Models.AutoPanelSizers.SawData
{
    public class RecordBase : System.ICloneable
    {
        /// <summary>
        /// Separates the fields of a record line.
        /// </summary>
        public const string RecordSplitChar = ",";

        public List<string> Fields { get; protected set; }

        public string this[int index]
        {
            get {
                // An index at or past the end returns empty instead of throwing.
                if (Fields.Count <= index)
                {
                    return string.Empty; 
                }

                return Fields[index];
            }
            set
            {
                // Example: with Count 2, setting index 4 adds three empty fields (indices 2–4),
                // then stores the value.
                while (Fields.Count < index + 1)
                {
                    Fields.Add(string.Empty);
                }

                Fields[index] = value;
            }
        }

        public RecordBase()
        {
            Fields = new List<string>();
        }

        public virtual object Clone()
        {
            // Copies the field list so that the clone and the source do not share it.
            return new RecordBase()
            {
                Fields = new List<string>(Fields)
            };
        }

        public override string ToString()
        {
            // Joins with ";", not with RecordSplitChar.
            return string.Join(";", Fields);
        }
    }
}
