using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCutting.OptimiseMain
{
    internal partial class NestingOptimizer
    {
        private sealed partial class SxKOmY0dOZLoDW0fS1o
        {
            /// <summary>
            /// True only when the result map holds exactly as many entries as the stored count.
            /// Dictionary keys are unique, so each merged part counts once.
            /// </summary>
            internal bool eIObtMOjMP7(System.Collections.Generic.Dictionary<NestingLibPort.RectUtil.Model.PartMerge, NestingLibPort.Model.ResultNestingEntity> results)
            {
                return results.Count<System.Collections.Generic.KeyValuePair<NestingLibPort.RectUtil.Model.PartMerge, NestingLibPort.Model.ResultNestingEntity>>() == this.Hn9btqpKaeU;
            }

            internal static bool gHspWssq8N3uZCYBnx2()
            {
                return true;
            }

            internal static bool h6djTlsFh79DhJ2L4Xo()
            {
                return false;
            }
        }
        private sealed class inaaRC0CAjuyVFVPwyq
        {
            public NestingLibPort.RectUtil.Model.BolckSize tT9btd4iqBQ;

            public inaaRC0CAjuyVFVPwyq()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }

            internal bool dApbtwFYBPA(NestingLibPort.RectUtil.Model.BolckSize block)
            {
                // Blocks are matched by the path's bid, so all blocks sharing that bid count as
                // the same.
                return block.path.bid == this.tT9btd4iqBQ.path.bid;
            }

            internal static bool U1w5O0saaawuiyfAKY2()
            {
                return true;
            }

            internal static bool b49NoGs0rTvmoM8Vsty()
            {
                return false;
            }
        }
        private sealed class SCtxHM0EHH298DnYKBl
        {
            public NestingLibPort.RectUtil.Model.BolckSize oY9btOH3yTq;

            public SCtxHM0EHH298DnYKBl()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }

            internal bool NBGbtrcNVD9(NestingLibPort.RectUtil.Model.BolckSize block)
            {
                return block.path.bid == this.oY9btOH3yTq.path.bid;
            }

            internal static bool K1e4IvsSUZOWSEUx97T()
            {
                return true;
            }

            internal static bool gIBr83sbdy9KnC5ekNP()
            {
                return false;
            }
        }
        private sealed class lL3W5r0BEFgDk66vlte
        {
            public NestingLibPort.RectUtil.Model.BolckSize WO2bt1xEjBw;

            public lL3W5r0BEFgDk66vlte()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }

            internal bool V3ybtxJkJfA(NestingLibPort.RectUtil.Model.BolckSize block)
            {
                return block.path.bid == this.WO2bt1xEjBw.path.bid;
            }

            internal static bool U0UpYjs69I24WjhJgnl()
            {
                return true;
            }

            internal static bool nn2LcAsmKnWFlVBMaDy()
            {
                return false;
            }
        }
        private sealed class k6XAiD0g08gQqO6JP3e
        {
            public NestingLibPort.Model.RectangleSize UCCbth2jyY7;

            public k6XAiD0g08gQqO6JP3e()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }

            internal bool SpPbtf4dcfZ(NestingLibPort.Model.CuttingHeaderInfo header)
            {
                // Headers are matched to the rectangle through the path's UPI.
                return this.UCCbth2jyY7.path.upi == header.UPI;
            }

            internal static bool ot10X2sslmDeGwQ9tbG()
            {
                return true;
            }

            internal static bool FI7drbsNfBg3Etb98TO()
            {
                return false;
            }
        }
        private sealed class QtvF8A0XqZ19dxySDVL
        {
            public NestingLibPort.RectUtil.Model.BolckSize dJgbtogxily;

            public QtvF8A0XqZ19dxySDVL()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }

            internal bool K7ObtEXusJn(NestingLibPort.Model.CuttingHeaderInfo header)
            {
                // Headers are matched to the block through the path's UPI.
                return this.dJgbtogxily.path.upi == header.UPI;
            }

            internal static bool rKUaHBslSED0V4cobDJ()
            {
                return true;
            }

            internal static bool uU3kyfsg2JCxawdlIk8()
            {
                return false;
            }
        }
        private sealed class id6sB003F0vjNauyWkc
        {
            public NestingLibPort.RectUtil.Model.BolckSize TmubtV4xMpL;

            public int XBVbtY19q6u;

            public string If2bteYt8Le;

            public id6sB003F0vjNauyWkc()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }

            /// <summary>
            /// Sets the saw position and barcode on the one header whose UPI matches this block's
            /// path.
            /// </summary>
            internal void uC9btHVbw7w(NestingLibPort.Model.CuttingHeaderInfo header)
            {
                if (header.UPI == this.TmubtV4xMpL.path.upi)
                {
                    // The saw index is stored negated, so 3 becomes -3. Records whose UPI does not
                    // match keep their SawIndex and BarCode unchanged.
                    header.SawIndex = -1 * this.XBVbtY19q6u;
                    header.BarCode = this.If2bteYt8Le;
                }
            }

            internal static bool tERk1jsZsdh4ZenCfuB()
            {
                return true;
            }

            internal static bool YUMjpwsOEp4d8FRlRnU()
            {
                return false;
            }
        }
        private sealed class uGcc9X0L99RRUiCXv5W
        {
            public string Hyebtt9UDiB;

            public System.Collections.Generic.IEnumerable<Labels.DrawingInfo> wIibt0DB1Ya;

            public NestingOptimizer SW4btWxTZfI;

            public uGcc9X0L99RRUiCXv5W()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }

            internal bool XVMbtckOAK2(NestingLibPort.Model.BoardEntity board)
            {
                // Material names are compared with string equality, which is case-sensitive and
                // ordinal. Two null names also match.
                return board.MatName == this.Hyebtt9UDiB;
            }

            internal bool XnZbtXTJ2lu(NestingLibPort.Model.BoardEntity board)
            {
                NestingOptimizer.XNabkB0nx4sw1H6ZHuI check = new NestingOptimizer.XNabkB0nx4sw1H6ZHuI();
                check.A0wbtiYjrNS = this;
                check.PSEbt5y8dEn = board;
                // Exists accepts the board when at least one part fits it. An empty part list
                // gives false. The list is materialised once per board checked.
                return System.Linq.Enumerable.ToList<Labels.DrawingInfo>(this.wIibt0DB1Ya).Exists(new System.Predicate<Labels.DrawingInfo>(check.lFAbtlqRyvX));
            }

            internal static bool PmDeTpsHJfnmk5lpx9a()
            {
                return true;
            }

            internal static bool L7jjUhsDkCNRVl1h9J0()
            {
                return false;
            }
        }
        private sealed class XNabkB0nx4sw1H6ZHuI
        {
            public NestingLibPort.Model.BoardEntity PSEbt5y8dEn;

            public NestingOptimizer.uGcc9X0L99RRUiCXv5W A0wbtiYjrNS;

            public XNabkB0nx4sw1H6ZHuI()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }

            internal bool lFAbtlqRyvX(Labels.DrawingInfo part)
            {
                // A part fits upright when its first dimension plus the blade allowance is within
                // the board Length and its second plus the allowance is within the Width. Using <=
                // accepts an exact fit. With allowance 4, a 796 x 600 part fits an 800-long board
                // exactly.
                if (part.GetHeight() + this.A0wbtiYjrNS.SW4btWxTZfI.sizeAllowance <= this.PSEbt5y8dEn.Length
                    && part.GetScale() + this.A0wbtiYjrNS.SW4btWxTZfI.sizeAllowance <= this.PSEbt5y8dEn.Width)
                {
                    return true;
                }
                // When the part does not fit upright, only parts that pass this check are tried
                // turned. Every other part is rejected here.
                if (!(part.GetTitle() == HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(1400)))
                {
                    return false;
                }
                // In the turned test the dimensions are measured against the other board sides.
                // With allowance 4, a 1000 x 600 part on a board 800 long and 2440 wide fails
                // upright (1004 > 800) but fits turned (1004 <= 2440 and 604 <= 800).
                if (part.GetHeight() + this.A0wbtiYjrNS.SW4btWxTZfI.sizeAllowance <= this.PSEbt5y8dEn.Width)
                {
                    return part.GetScale() + this.A0wbtiYjrNS.SW4btWxTZfI.sizeAllowance <= this.PSEbt5y8dEn.Length;
                }
                return false;
            }

            internal static bool K2e2hhs4c6KbD80YOmv()
            {
                return true;
            }

            internal static bool ItFh9esPS9O3sAyJaye()
            {
                return false;
            }
        }
        private sealed class fFVd0C07Ef05t40Jlr2
        {
            public string kpCbt7Xhy0B;

            public System.Collections.Generic.IEnumerable<Labels.DrawingInfo> TiKbtyaceAS;

            public NestingOptimizer jDXbtkNI6bV;

            public NestingLibPort.Model.BoardEntity tC1btpep2qq;

            public fFVd0C07Ef05t40Jlr2()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }

            internal bool bg9btFCBRcw(NestingLibPort.Model.BoardEntity board)
            {
                // Only boards with exactly this material name are selected.
                return board.MatName == this.kpCbt7Xhy0B;
            }

            internal bool zaKbtQbqNhE(NestingLibPort.Model.BoardEntity board)
            {
                NestingOptimizer.ej4sex0vrx4w3MFrDS5 check = new NestingOptimizer.ej4sex0vrx4w3MFrDS5();
                check.aeGbtCYZIeC = this;
                check.WVhbt9W4EFZ = board;
                return System.Linq.Enumerable.ToList<Labels.DrawingInfo>(this.TiKbtyaceAS).Exists(new System.Predicate<Labels.DrawingInfo>(check.ra5btSQumyH));
            }

            internal void eBUbtA8Tmit(NestingLibPort.RectUtil.Model.BolckSize block)
            {
                // The single & evaluates both sides. A block is handled only when it has this
                // board's material and does not fit upright, with the allowance added to each
                // side. Blocks that already fit are never turned.
                if (block.matName == this.tC1btpep2qq.MatName & (!(block.Width + (decimal)this.jDXbtkNI6bV.sizeAllowance <= (decimal)this.tC1btpep2qq.Length) || !(block.Height + (decimal)this.jDXbtkNI6bV.sizeAllowance <= (decimal)this.tC1btpep2qq.Width)))
                {
                    // Only blocks whose path rotation equals exactly 4.0 may be turned. All others
                    // are left as they are, even when they do not fit.
                    if (block.path.getRotation() == 4.0)
                    {
                        // The swap happens only when the turned block fits with the allowance on
                        // both sides. Otherwise the block is left unchanged.
                        if (block.Width + (decimal)this.jDXbtkNI6bV.sizeAllowance <= (decimal)this.tC1btpep2qq.Width
                            && block.Height + (decimal)this.jDXbtkNI6bV.sizeAllowance <= (decimal)this.tC1btpep2qq.Length)
                        {
                            // The old width is kept here because the next line overwrites it.
                            decimal width = block.Width;
                            block.Width = block.Height;
                            block.Height = width;
                            // Both flags are toggled rather than set, so turning a block twice
                            // restores its original state. The block flag and the path flag must
                            // stay in step.
                            block.isExChangeWH = !block.isExChangeWH;
                            block.path.isChangWH = !block.path.isChangWH;
                            // The outline segments are rebuilt after the swap so the path matches
                            // the new width and height. Skipping this would leave the outline in
                            // the old orientation.
                            block.path.setSegments(NestingOptimizer.SetSegmentOrientations(block.path.getSegments()));
                        }
                    }
                }
            }

            internal static bool lLkLQ6sJY8sxtfuugY3()
            {
                return true;
            }

            internal static bool bVtrjxsQCfqEEooBEy9()
            {
                return false;
            }
        }
        private sealed class ej4sex0vrx4w3MFrDS5
        {
            public NestingLibPort.Model.BoardEntity WVhbt9W4EFZ;

            public NestingOptimizer.fFVd0C07Ef05t40Jlr2 aeGbtCYZIeC;

            public ej4sex0vrx4w3MFrDS5()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }

            internal bool ra5btSQumyH(Labels.DrawingInfo part)
            {
                // This is the same fit rule as the other part check, with the allowance and board
                // taken from this closure.
                if (part.GetHeight() + this.aeGbtCYZIeC.jDXbtkNI6bV.sizeAllowance <= this.WVhbt9W4EFZ.Length
                    && part.GetScale() + this.aeGbtCYZIeC.jDXbtkNI6bV.sizeAllowance <= this.WVhbt9W4EFZ.Width)
                {
                    return true;
                }
                if (!(part.GetTitle() == HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(1400)))
                {
                    return false;
                }
                if (part.GetHeight() + this.aeGbtCYZIeC.jDXbtkNI6bV.sizeAllowance <= this.WVhbt9W4EFZ.Width)
                {
                    return part.GetScale() + this.aeGbtCYZIeC.jDXbtkNI6bV.sizeAllowance <= this.WVhbt9W4EFZ.Length;
                }
                return false;
            }

            internal static bool y7qwqNstDO11fX5roN7()
            {
                return true;
            }

            internal static bool YInuK9sL6Vo192s4sHx()
            {
                return false;
            }
        }
        private sealed partial class j8d2Ym0Nxogh5XSU4sR
        {
            public string abwbtg8eFSn;

            public System.Collections.Generic.IEnumerable<Labels.DrawingInfo> monbtZJIGBN;

            public NestingOptimizer b0MbtKoP4kA;

            public NestingLibPort.Model.BoardEntity wIXbtJy0ARF;

            public j8d2Ym0Nxogh5XSU4sR()
            {
                HjnCGQkWR24XCgj44mL.dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
            }

            internal bool fk9btTua777(NestingLibPort.Model.BoardEntity board)
            {
                // Matches boards whose material name equals the captured name. It performs the
                // same test as the check further down this class.
                return board.MatName == this.abwbtg8eFSn;
            }

            internal bool L7abtuiav1c(NestingLibPort.Model.BoardEntity board)
            {
                NestingOptimizer.IxJkYx0puLdlgyrnCZo check = new NestingOptimizer.IxJkYx0puLdlgyrnCZo();
                check.LurbtmMNH9c = this;
                check.rH9btU801BA = board;
                // All requires every part to fit this board. An empty part list gives true.
                return System.Linq.Enumerable.All<Labels.DrawingInfo>(System.Linq.Enumerable.ToList<Labels.DrawingInfo>(this.monbtZJIGBN), new System.Func<Labels.DrawingInfo, bool>(check.Bi3btRGuu4w));
            }

            internal void ha6btsdk2lc(NestingLibPort.RectUtil.Model.BolckSize block)
            {
                // This is the same turn rule as the other block handler, applied with this
                // closure's board and allowance.
                if (block.matName == this.wIXbtJy0ARF.MatName & (!(block.Width + (decimal)this.b0MbtKoP4kA.sizeAllowance <= (decimal)this.wIXbtJy0ARF.Length) || !(block.Height + (decimal)this.b0MbtKoP4kA.sizeAllowance <= (decimal)this.wIXbtJy0ARF.Width)))
                {
                    if (block.path.getRotation() == 4.0)
                    {
                        if (block.Width + (decimal)this.b0MbtKoP4kA.sizeAllowance <= (decimal)this.wIXbtJy0ARF.Width
                            && block.Height + (decimal)this.b0MbtKoP4kA.sizeAllowance <= (decimal)this.wIXbtJy0ARF.Length)
                        {
                            decimal width = block.Width;
                            block.Width = block.Height;
                            block.Height = width;
                            block.isExChangeWH = !block.isExChangeWH;
                            block.path.isChangWH = !block.path.isChangWH;
                            block.path.setSegments(NestingOptimizer.SetSegmentOrientations(block.path.getSegments()));
                        }
                    }
                }
            }

            internal bool y2cbtDX6ioZ(NestingLibPort.Model.BoardEntity board)
            {
                return board.MatName == this.abwbtg8eFSn;
            }

            internal bool PcPbt2wdsec(NestingLibPort.Model.BoardEntity board)
            {
                NestingOptimizer.fa7BZq0RryHmNtaH0Ab check = new NestingOptimizer.fa7BZq0RryHmNtaH0Ab();
                check.ltqbtzGMcsw = this;
                check.IXTbtvj2acq = board;
                // Exists accepts the board when any single part fits it. An empty list gives
                // false.
                return System.Linq.Enumerable.ToList<Labels.DrawingInfo>(this.monbtZJIGBN).Exists(new System.Predicate<Labels.DrawingInfo>(check.oUpbtL955KR));
            }
        }
    }
}
