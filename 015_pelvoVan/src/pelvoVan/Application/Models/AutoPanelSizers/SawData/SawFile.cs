/*
 * Holds a saw data file as typed lists of comma-split records, read from text and written back in
 * a fixed section order. Read splits the content into lines, takes the unit of length from the
 * first line and sends each line to a list by its leading key. PTNR lines are not listed but
 * attached to the preceding Ptn2Record. Write emits the lists section by section, with run-name
 * headers before the board, extended-board and panel sections, so its output holds whatever the
 * lists contain at call time. IsValid is a static substring pre-check for five of the record keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using pelvoVan.Application.Models;
using pelvoVan.Application.Models.AutoPanelSizers.SawData;
using Newtonsoft.Json;
using pelvoVan.Application.Models.AutoPanelSizers.Response;
using pelvoVan.Application.Helpers;

namespace pelvoVan.Application.Models.AutoPanelSizers.SawData
{
    public class SawFile
    {
        /// <summary>
        /// Each list is created once and never replaced; the getters hand out that same instance,
        /// so callers add or edit records in place and Write sees those changes.
        /// </summary>
        private readonly IList<Brd2Record> _brd2Records = new List<Brd2Record>();
        private readonly IList<Mat2Record> _mat2Records = new List<Mat2Record>();
        private readonly IList<Pnl2Record> _pnl2Records = new List<Pnl2Record>();
        private readonly IList<Prm2Record> _prm2Records = new List<Prm2Record>();
        private readonly IList<Prm3Record> _prm3Records = new List<Prm3Record>();
        private readonly IList<PtnpRecord> _ptnpRecords = new List<PtnpRecord>();
        private readonly IList<Ptn2Record> _ptn2Records = new List<Ptn2Record>();
        private readonly IList<Xbrd2Record> _xbrd2Records = new List<Xbrd2Record>();
        private readonly IList<Info1Record> _info1Records = new List<Info1Record>();
        private readonly IList<Info2Record> _info2Records = new List<Info2Record>();
        private readonly IList<Info3Record> _info3Records = new List<Info3Record>();
        private readonly IList<Info4Record> _info4Records = new List<Info4Record>();
        
        public IList<Brd2Record> Brd2Records
        {
            get { return _brd2Records; }
        }

        public IList<Mat2Record> Mat2Records
        {
            get { return _mat2Records; }
        }

        public IList<Pnl2Record> Pnl2Records
        {
            get { return _pnl2Records; }
        }

        public IList<Prm2Record> Prm2Records
        {
            get { return _prm2Records; }
        }

        public IList<Prm3Record> Prm3Records
        {
            get { return _prm3Records; }
        }

        public IList<PtnpRecord> PtnpRecords
        {
            get { return _ptnpRecords; }
        }

        public IList<Ptn2Record> Ptn2Records
        {
            get { return _ptn2Records; }
        }

        public IList<Xbrd2Record> Xbrd2Records
        {
            get { return _xbrd2Records; }
        }

        public IList<Info1Record> Info1Records
        {
            get { return _info1Records; }
        }

        public IList<Info2Record> Info2Records
        {
            get { return _info2Records; }
        }

        public IList<Info3Record> Info3Records
        {
            get { return _info3Records; }
        }

        public IList<Info4Record> Info4Records
        {
            get { return _info4Records; }
        }

        /// <summary>
        /// Read parses it from the second comma field of the first line, and Write puts it back
        /// into the first output line.
        /// </summary>
        public int UnitOfLength { get; set; }

        /// <summary>
        /// Only checks that each key occurs somewhere in the text as a substring, not at a line
        /// start and not how often; the first missing key returns false. Null content throws on the
        /// first Contains call.
        /// </summary>
        public static bool IsValid(string content)
        {
            if (!content.Contains(ResourceManagerHelper.BRD2))
            {
                return false;
            }
            if (!content.Contains(ResourceManagerHelper.PNL2))
            {
                return false;
            }
            if (!content.Contains(ResourceManagerHelper.MAT2))
            {
                return false;
            }
            if (!content.Contains(ResourceManagerHelper.PTN2))
            {
                return false;
            }
            if (!content.Contains(ResourceManagerHelper.PTNR))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Appends to the existing lists without clearing them, so calling Read twice on one
        /// instance duplicates the records.
        /// </summary>
        public void Read(string sawFileContent)
        {
            // An empty string still yields one empty line, so the header parse below fails on it.
            var lines = sawFileContent.Split('\n');
            // grab the first line which has unit of length on it
            var fileHead = lines[0].Replace(ResourceManagerHelper.HASH, string.Empty).Split(',');
            // Field 1 must hold an integer: a header with no comma throws
            // IndexOutOfRangeException, and non-numeric text throws FormatException.
            UnitOfLength = Int32.Parse(fileHead[1]);
            // The header line is visited again here and only gives a record if its key matches one
            // of the record keys.
            foreach (var line in lines)
            {
                // Every HASH occurrence is removed, not just a leading one, before splitting on
                // commas; the key is field 0 and also stays in Fields.
                var elements = line.Replace(ResourceManagerHelper.HASH,string.Empty).Split(',');
                    if (elements.Length == 0)
                        continue;
                var key = elements[0];
                // Blank lines, including the one after a final '\n', give an empty key and are
                // skipped.
                if (String.IsNullOrEmpty(key)) continue;
                RecordBase newRecord = null;
                // Only two key lengths are handled, five for XBRD2 and four for the rest; keys of
                // any other length are dropped without error.
                if (key.Length == 5 && key == ResourceManagerHelper.XBRD2)//xbrd2
                {
                    newRecord = new Xbrd2Record();
                    Xbrd2Records.Add((Xbrd2Record)newRecord);
                }
                else if (key.Length == 4)
                {
                    // The third character narrows the candidates before the full comparison; a key
                    // whose third character has no case, or that matches no comparison in its
                    // case, yields no record.
                    switch (key[2])
                    {
                        case 'D':
                            if (key == ResourceManagerHelper.BRD2)//brd2
                            {
                                newRecord = new Brd2Record();
                                Brd2Records.Add((Brd2Record)newRecord);
                            }
                            break;
                        case 'L':
                            if (key == ResourceManagerHelper.PNL2)//pnl2
                            {
                                newRecord = new Pnl2Record();
                                Pnl2Records.Add((Pnl2Record)newRecord);
                            }
                            break;
                        case 'M':
                            if (key == ResourceManagerHelper.PRM2)
                            {
                                newRecord = new Prm2Record();
                                Prm2Records.Add((Prm2Record)newRecord);
                                // Leaves the switch once PRM2 matched, skipping the PRMN test.
                                break;
                            }
                            if (key == ResourceManagerHelper.PRMN)
                            {
                                // PRMN lines are stored as Prm3Record.
                                newRecord = new Prm3Record();
                                Prm3Records.Add((Prm3Record)newRecord);
                            }
                            break;
                        case 'T':
                            if (key == ResourceManagerHelper.MAT2)//mat2
                            {
                                newRecord = new Mat2Record();
                                Mat2Records.Add((Mat2Record)newRecord);
                            }
                            break;
                        case 'N':
                            if (key == ResourceManagerHelper.PTN2)
                            {
                                newRecord = new Ptn2Record();
                                Ptn2Records.Add((Ptn2Record)newRecord);
                                break;
                            }
                            if (key == ResourceManagerHelper.PTNR)
                            {
                                // A PTNR line never becomes a RecordBase: the whole line minus
                                // HASH is kept as one string instead of split fields.
                                var ptnr = new PtnrRecord();
                                // A PTNR before any PTN2 is attached to nothing and lost; several
                                // PTNR lines after one PTN2 overwrite each other, leaving only the
                                // last.
                                if (Ptn2Records.Count > 0)
                                {
                                    Ptn2Records.Last().PtnrRecord = ptnr;
                                }
                                ptnr.PtrnRecordElementsString = line.Replace(ResourceManagerHelper.HASH,
                                    string.Empty);
                                break;
                            }
                            if (key == ResourceManagerHelper.PTNP)
                            {
                                newRecord = new PtnpRecord();
                                PtnpRecords.Add((PtnpRecord)newRecord);
                            }
                            break;

                    }
                }
                
                // newRecord stays null for unmatched keys and for PTNR, so only records added to a
                // list receive the split fields.
                if (newRecord != null)
                {
                    newRecord.Fields.AddRange(elements);
                }
            }
        }

        /// <summary>
        /// Builds the whole file in memory and returns it as a string. Empty lists still emit their
        /// section headers and blank separators, except XBRD2, which is left out entirely when
        /// empty. Example with runName "R1": the third line is BRD2BASE followed by "R1".
        /// </summary>
        public string Write(string runName, Job job, bool replaceBoardIds = false)
        {
            var stringBuilder = new StringBuilder();
            using (var streamWriter = new StringWriter(stringBuilder))
            {
                // The first line comes from the UNITOFLENGHT format with UnitOfLength as its only
                // argument.
                streamWriter.WriteLine(String.Format(ResourceManagerHelper.UNITOFLENGHT, UnitOfLength));
                streamWriter.WriteLine(string.Empty);
                streamWriter.WriteLine(ResourceManagerHelper.BRD2BASE + runName);
                foreach (var brd2Record in Brd2Records)
                {
                    if (replaceBoardIds)
                    {
                        // The board id is put into the Clone result, not the object held in
                        // Brd2Records; indexer position 1 receives that record's BoardId.
                        var newBrd2Record = (Brd2Record) brd2Record.Clone();
                        newBrd2Record[1] = brd2Record.BoardId;
                        WriteRecord(streamWriter, newBrd2Record);
                    }
                    else
                    {
                        WriteRecord(streamWriter, brd2Record);
                    }
                }
                // The XBRD2 header and blank line appear only when there is at least one record.
                if (Xbrd2Records.Any())
                {
                    streamWriter.WriteLine(string.Empty);
                    streamWriter.WriteLine(ResourceManagerHelper.XBRD2BASE + runName);
                    foreach (var xbrd2Record in Xbrd2Records)
                    {
                        WriteRecord(streamWriter, xbrd2Record);
                    }
                }
                streamWriter.WriteLine(string.Empty);
                streamWriter.WriteLine(ResourceManagerHelper.PNL2BASE + runName);
                foreach (var pnl2Record in Pnl2Records)
                {
                    WriteRecord(streamWriter, pnl2Record);
                }
                streamWriter.WriteLine(string.Empty);
                // Records of one type keep their read order, but Prm2 lines always come before
                // Prm3 lines whatever their interleaving in the read text.
                foreach (var prm2Record in Prm2Records)
                {
                    WriteRecord(streamWriter, prm2Record);
                }
                foreach (var prm3Record in Prm3Records)
                {
                    WriteRecord(streamWriter, prm3Record);
                }
                streamWriter.WriteLine(string.Empty);
                foreach (var mat2Record in Mat2Records)
                {
                    WriteRecord(streamWriter, mat2Record);
                }
                streamWriter.WriteLine(string.Empty);
                foreach (var ptn2Record in Ptn2Records)
                {
                    WriteRecord(streamWriter, ptn2Record);
                    // Keeping the PTNR data on its Ptn2Record lets it be written straight after
                    // that line; job is passed through only for this output.
                    ptn2Record.WritePtnrRecord(streamWriter, job);
                }
                foreach (var ptnpRecord in PtnpRecords)
                {
                    WriteRecord(streamWriter, ptnpRecord);
                }
                
                streamWriter.WriteLine(string.Empty);
                // Read never fills the Info lists, so after a plain read this section is just its
                // blank separators.
                foreach (var info1Record in Info1Records)
                {
                    WriteRecord(streamWriter, info1Record);
                }
                foreach (var info2Record in Info2Records)
                {
                    WriteRecord(streamWriter, info2Record);
                }
                foreach (var info3Record in Info3Records)
                {
                    WriteRecord(streamWriter, info3Record);
                }
                foreach (var info4Record in Info4Records)
                {
                    WriteRecord(streamWriter, info4Record);
                }
                streamWriter.WriteLine(string.Empty);
                // Every output ends with this fixed comment line.
                streamWriter.WriteLine(ResourceManagerHelper.ESTASFILECOMMENT);
            }
            // The StringWriter is disposed at this point, but the StringBuilder it wrote into
            // still holds the text.
            return stringBuilder.ToString();
        }
        private void WriteRecord(StringWriter streamWriter, RecordBase recordBase)
        {
            // Fields are joined with RecordSplitChar, not the comma Read split on; a record from
            // Read keeps its key as field 0, so its line comes back without HASH and with that
            // separator.
            streamWriter.WriteLine(String.Join(RecordBase.RecordSplitChar, recordBase.Fields));
        }
    }
}
