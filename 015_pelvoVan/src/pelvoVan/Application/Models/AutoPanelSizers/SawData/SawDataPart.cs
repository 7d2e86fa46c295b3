/*
 * Holds one part of a saw pattern and writes it as text. The output is optional recut and offcut
 * markers, the index, an optional turned marker, then one entry per repeated part, and a closing
 * brace for recuts. Write appends to the given StringWriter without any line break and never reads
 * job.
 */
using System;
using System.Collections.Generic;
using System.IO;
using pelvoVan.Application.Helpers;
using pelvoVan.Application.Enums;

namespace pelvoVan.Application.Models.AutoPanelSizers.SawData
{
    public class SawDataPart:IPtnrRecordElement
    {
        /// <summary>
        /// Each tuple is (part index, quantity); a quantity above 1 adds a PARTQUANTITY suffix to
        /// that entry.
        /// </summary>
        public IList<Tuple<int, int>> DuplicatePartIndexes { get; set; }
        public int Index { get; set; }
        public bool IsOffcut { get; set; }
        public bool IsTurned { get; set; }
        public bool IsRecut { get; set; }
        public int ResponsePartIndex { get; set; }
        public int Priority { get; set; }

        /// <summary>
        /// Size data of the part, compared when repeated parts are marked.
        /// </summary>
        public double Width { get; set; }
        public double Length { get; set; }
        public double NominalWidth { get; set; }
        public double NominalLength { get; set; }
        public double ActualTrimTop { get; set; }
        public double ActualTrimLeft { get; set; }
        public double ActualTrimRight { get; set; }
        public double ActualTrimBottom { get; set; }
        public string MaterialId { get; set; }
        public SawDataPart()
        {
            DuplicatePartIndexes = new List<Tuple<int,int>>();
            // Default priority is 2, where SawDataTensionTrim defaults to 3.
            Priority = 2;
        }
        /// <summary>
        /// Example: Index 5, only IsOffcut set, DuplicatePartIndexes [(7,1),(8,3)] gives
        /// PARTOFFCUT, "5", PARTINDEXOFFCUT with 7, RecordSplitChar, PARTINDEXOFFCUT with 8,
        /// PARTQUANTITY with 3, RecordSplitChar.
        /// </summary>
        public void Write(StringWriter streamWriter, Job job)
        {
            if (IsRecut)
            {
                streamWriter.Write(ResourceManagerHelper.PARTRECUT);
            }
            if (IsOffcut)
            {
                streamWriter.Write(ResourceManagerHelper.PARTOFFCUT);
            }
            streamWriter.Write(Index);
            if (IsTurned)
            {
                streamWriter.Write(ResourceManagerHelper.PARTTURNED);
            }
            foreach (var part in DuplicatePartIndexes)
            {
                // This part's own offcut flag picks the format of every duplicate entry, and
                // IsTurned repeats the turned marker on each entry.
                if (IsOffcut)
                {
                    streamWriter.Write(String.Format(ResourceManagerHelper.PARTINDEXOFFCUT, part.Item1));
                }
                else
                {
                    streamWriter.Write(String.Format(ResourceManagerHelper.PARTINDEXMAIN,part.Item1));
                }

                if (IsTurned)
                {
                    streamWriter.Write(ResourceManagerHelper.PARTTURNED);
                }
                if (part.Item2 > 1)
                {
                    streamWriter.Write(string.Format(ResourceManagerHelper.PARTQUANTITY,part.Item2));
                }
                streamWriter.Write(RecordBase.RecordSplitChar);
            }
           
            // BRACE comes after all entries, so together with PARTRECUT written first it brackets
            // the whole part output.
            if (IsRecut)
            {
                streamWriter.Write(ResourceManagerHelper.BRACE);
            }
        }
    }
}
