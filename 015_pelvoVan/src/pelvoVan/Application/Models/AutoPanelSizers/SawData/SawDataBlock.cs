/*
 * A group of pattern elements nested in a pattern line. Write emits the children joined by "/",
 * wrapped in ";DX=0" before and after unless the block is the head. Children are sorted by
 * Priority when both priorities 1 and 2 are present and EnableRecutLeft is set. Otherwise they are
 * reversed under EnablePatternRotation, or else kept in stored order. Children may themselves be
 * blocks, which recurse through Write.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using pelvoVan.Application.Enums;

namespace pelvoVan.Application.Models.AutoPanelSizers.SawData
{
    public class SawDataBlock : IPtnrRecordElement
    {
        public List<IPtnrRecordElement> PtnrRecordElements { get; set; }
        public int BlockIndex { get; set; }
        /// <summary>
        /// When true, the ";DX=0" entries before and after the children are omitted.
        /// </summary>
        public bool IsHead { get; set; }

        /// <summary>
        /// Size and cut data of the block, compared when repeated blocks are marked.
        /// </summary>
        public double Width { get; set; }
        public double Length { get; set; }
        public bool IsOffcut { get; set; }
        public List<double> CutLines { get; set; }
        public double DefectiveWidth { get; set; }
        public double DefectiveLength { get; set; }
        public double RemainingWidth { get; set; }
        public double RemainingLength { get; set; }
        public string PartitionType { get; set; }
        public double TrimSum { get; set; }
        public SawDataOffset Offset { get; set; } = new SawDataOffset();
        public int Priority { get; set; }

        public SawDataBlock()
        {
            PtnrRecordElements = new List<IPtnrRecordElement>();
            // Defaults to 1; the writers here and in PtnrRecord treat priority 2 as a separate
            // group.
            Priority = 1;
        }

        public void Write(StringWriter streamWriter, Job job)
        {
            var isFirstElement = true;

            if (!IsHead)
            {
                streamWriter.Write(";DX=0");
            }

            // This rule takes precedence over rotation. OrderBy is stable, so [P2a, P1a, P2b]
            // becomes [P1a, P2a, P2b]. If all children share one priority, it falls through to the
            // other branches.
            if (PtnrRecordElements.Any(x => x.Priority == 2) && PtnrRecordElements.Any(x => x.Priority == 1) && job.EnableRecutLeft)
            {
                foreach (var ptnElement in PtnrRecordElements.OrderBy(x => x.Priority))
                {
                    if (isFirstElement)
                    {
                        isFirstElement = false;
                    }
                    else
                    {
                        streamWriter.Write("/");
                    }

                    ptnElement.Write(streamWriter, job);
                }
            }
            else if (job.EnablePatternRotation)
            {
                // Reverses a copy; the stored children keep their order.
                foreach (var ptnElement in new List<IPtnrRecordElement>(PtnrRecordElements).AsEnumerable().Reverse().ToList())
                {
                    if (isFirstElement)
                    {
                        isFirstElement = false;
                    }
                    else
                    {
                        streamWriter.Write("/");
                    }

                    ptnElement.Write(streamWriter, job);
                }
            }
            else
            {
                // Default case: children are written in stored order.
                foreach (var ptnElement in PtnrRecordElements)
                {

                    if (isFirstElement)
                    {
                        isFirstElement = false;
                    }
                    else
                    {
                        streamWriter.Write("/");
                    }

                    ptnElement.Write(streamWriter, job);
                }
            }

            // Closes the block with the same DX entry that opened it.
            if (!IsHead)
            {
                streamWriter.Write(";DX=0");
            }
        }
    }
}
