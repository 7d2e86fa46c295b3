/*
 * Writes one pattern line of saw data. If elements exist, the line is "(", an optional leading DX
 * trim, the elements joined by "/", an optional trailing DX trim, and a closing ";DX=0". Otherwise
 * the stored text is written as the line. Job flags pick the element order: the last strip moved
 * to the front, reversed, or as stored. Each element writes itself through
 * IPtnrRecordElement.Write.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using pelvoVan.Application.Enums;

namespace pelvoVan.Application.Models.AutoPanelSizers.SawData
{
    public class PtnrRecord
    {
        public List<IPtnrRecordElement> PtnrRecordElements { get; set; }
        /// <summary>
        /// Written as the whole line when PtnrRecordElements is empty.
        /// </summary>
        public string PtrnRecordElementsString { get; set; }
        /// <summary>
        /// When true, the leading and trailing DX entries are left out and only the closing ";DX=0"
        /// remains.
        /// </summary>
        public bool HasHead { get; set; }
        /// <summary>
        /// Only used when HasHead is false: the leading and trailing DX take the front and back
        /// sawing trim values instead of 0.
        /// </summary>
        public bool ForceCrossCutFlag { get; set; }

        public PtnrRecord()
        {
            PtnrRecordElements = new List<IPtnrRecordElement>();
            PtrnRecordElementsString = string.Empty;
        }

        public void Write(StringWriter streamWriter, Job job)
        {
            if (PtnrRecordElements.Any())
            {
                var isFirstElement = true;

                streamWriter.Write("(");

                if (!HasHead)
                {
                    if (ForceCrossCutFlag)
                    {
                        // Takes the first "sawing" trim at the front; if there is none, the null
                        // value formats as an empty string, giving "DX=".
                        streamWriter.Write(string.Format("DX={0}", job.Run.Trim.Sizes.Where(x => x.TrimStage == "sawing" && x.TrimPosition == TrimPosition.front).FirstOrDefault()?.Value));
                    }
                    else
                    {
                        streamWriter.Write("DX=0");
                    }
                }

                foreach (var ptnElement in GetPtnrRecordElements(job))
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

                if (!HasHead)
                {
                    if (ForceCrossCutFlag)
                    {
                        // Same lookup as the leading DX, but for the back trim.
                        streamWriter.Write(string.Format(";DX={0}", job.Run.Trim.Sizes.Where(x => x.TrimStage == "sawing" && x.TrimPosition == TrimPosition.back).FirstOrDefault()?.Value));
                    }
                    else
                    {
                        streamWriter.Write(";DX=0");
                    }
                }

                // Written on every line that has elements, even when HasHead suppressed the other
                // DX entries.
                streamWriter.WriteLine(";DX=0");
            }
            else
            {
                streamWriter.WriteLine(PtrnRecordElementsString);
            }
        }

        private List<IPtnrRecordElement> GetPtnrRecordElements(Job job)
        {
            // Checked before EnablePatternRotation, so when both flags are set, no reversal
            // happens.
            if (job.EnableLastStripAtTheTop)
            {
                // Reorders a copy, so the stored PtnrRecordElements keep their order across
                // writes.
                var ptnrRecordElementsClone = new List<IPtnrRecordElement>(PtnrRecordElements);

                if (PtnrRecordElements.Count > 1)
                {
                    var firstElement = ptnrRecordElementsClone[0];

                    // Moves elements only when the pattern starts with a part, or with a block
                    // holding a priority 2 element.
                    if (firstElement is SawDataPart || (firstElement is SawDataBlock && ((SawDataBlock)firstElement).PtnrRecordElements.Any(x => x.Priority == 2)))
                    {
                        var lastElement = ptnrRecordElementsClone[ptnrRecordElementsClone.Count - 1];

                        if (lastElement is SawDataPart && ((SawDataPart)lastElement).IsOffcut)
                        {
                            if (PtnrRecordElements.Count > 2)
                            {
                                var secondToLastElement = ptnrRecordElementsClone[ptnrRecordElementsClone.Count - 2];

                                if (secondToLastElement is SawDataBlock && ((SawDataBlock)secondToLastElement).PtnrRecordElements.Any(x => !(x.Priority == 2)))
                                {
                                    ptnrRecordElementsClone.RemoveAt(ptnrRecordElementsClone.Count - 2);
                                    ptnrRecordElementsClone.Insert(0, secondToLastElement);
                                }
                            }
                        }

                        // Runs whenever the check at 237 passes, whether or not the last element
                        // is an offcut. The earlier move keeps the count the same, so Count - 1
                        // still holds lastElement.
                        ptnrRecordElementsClone.RemoveAt(ptnrRecordElementsClone.Count - 1);
                        ptnrRecordElementsClone.Insert(0, lastElement);
                    }
                }

                return ptnrRecordElementsClone;
            }
            else if (job.EnablePatternRotation)
            {
                // Returns a reversed copy; the stored list is not changed.
                return new List<IPtnrRecordElement>(PtnrRecordElements).AsEnumerable().Reverse().ToList();
            }

            // Returns the stored list itself, not a copy.
            return PtnrRecordElements;
        }
    }
}
