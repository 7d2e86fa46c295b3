/*
 * Turns parts or cut headers and stock boards into a saw nesting result, then into saw program
 * text or saw files. A nesting call (CutNestResult, CuttingNestResult or
 * CuttingNestEntitiesResult) converts the caller's models to the nesting library's types by a JSON
 * round trip and runs the engine from CuttingNest.GetInstance. It then keeps the engine's outputs
 * in instance state: the result dictionary keyed by material, the used, remnant and unused cut
 * headers, the boards, the config, the batch name and the small-strip value. The saw-output
 * methods read that state. They refuse to run while unused parts remain unless ignoring was
 * requested, match each placed block to its header by UPI, renumber saw indexes, map blocks
 * through OptimizationCore and hand the result to CreateSawFile. A nesting call that fills
 * resultEntitiesDic must come first on the same instance; with no result or an empty batch name
 * the output methods return empty results.
 */
using DataCutting.Core;
using DataCutting.Entity.DataModel;
using DataCutting.Entity.DataModel.CutOptimzationResult;
using Fentavan.DataCutting.iCuttingNestSaw.Model;
using NestingLibPort;
using NestingLibPort.Model;
using NestingLibPort.RectUtil.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Utility.FileCore.SawFile;
using Utility.OptimizationCore;

namespace Fentavan.DataCutting
{
    public partial class CutNestSaw : CutNestSawAbstract
    {
        /// <summary>
        /// Backing store for SmallStripValue; it stays zero until a nesting call copies its
        /// _SmallStripValue argument here.
        /// </summary>
        private decimal _smallStripValue;

        /// <summary>
        /// Value handed to every CreateSawFile built by the output methods; only the three nesting
        /// calls set it.
        /// </summary>
        private decimal SmallStripValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._smallStripValue;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._smallStripValue = value;
            }
        }

        /// <summary>
        /// Overlap placement data taken from CreateSawFile by CreateSawString(); it is null until
        /// that overload runs, and no other output method updates it.
        /// </summary>
        private List<CutPlacementBlockInfoData> _overlapBlockInfoDatas;

        /// <summary>A run with the caller's settings (see GetInstance).</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CutNestSaw(iCuttingNestSaw.Model.SawNestConfig ModelsawNestConfig)
        {
            // Only the saw-file settings are kept here. The nesting settings arrive with each
            // nesting call and are stored in _sawNestConfig, and both are later passed to
            // CreateSawFile. GetInstance() passes null for this value.
            this._ModelsawNestConfig = ModelsawNestConfig;
        }

        /// <summary>
        /// Returns the live header list rather than a copy, so the SawIndex renumbering done by the
        /// saw-string methods shows in it. After CutNestResult it holds the caller's converted
        /// headers; after the part-based nesting calls it holds the headers the engine produced.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public override List<NestingLibPort.Model.CuttingHeaderInfo> GetCuttingHeaderInfos()
        {
            return this._cuttingHeaderInfos;
        }

        /// <summary>
        /// Runs the same batch-wide pipeline as CreateSawString() but uses the CreateSawFile
        /// overload that takes useVsaw. It returns the partSawString and BarCodeSawIndex lists
        /// instead of one string. With no result or no batch name it returns a tuple of two nulls,
        /// and it never updates the overlap data.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public override Tuple<List<string>, List<Tuple<string, int>>> GetSawCommdString()
        {
            Tuple<List<string>, List<Tuple<string, int>>> result = new Tuple<List<string>, List<Tuple<string, int>>>(null, null);
            // Guard shared by every saw-output method: a non-empty unused-header list throws
            // unless the nesting call was made with _ignoreUnUsed true. A null or empty unused
            // list passes.
            if (this._unUsdCutHeaderInfoList != null && this._unUsdCutHeaderInfoList.Count<NestingLibPort.Model.CuttingHeaderInfo>() > 0 && !this.ignoreUnUsed)
            {
                throw new Exception(StringResources.存在未使用的零部件);
            }
            if (this.resultEntitiesDic != null && !string.IsNullOrEmpty(this._BatchName))
            {
                // vList1 collects headers for ordinary placed blocks and vList2 collects headers
                // for remnant blocks, across all materials together.
                List<NestingLibPort.Model.CuttingHeaderInfo> vList1 = new List<NestingLibPort.Model.CuttingHeaderInfo>();
                List<NestingLibPort.Model.CuttingHeaderInfo> vList2 = new List<NestingLibPort.Model.CuttingHeaderInfo>();
                // A default margin with forced direction switched on; every output method builds
                // this same setup.
                MarginPaddFloat margin = new MarginPaddFloat();
                GenericMergerConfiguration marginSetting = new GenericMergerConfiguration
                {
                    EnableForceDirection = true,
                    Margin = margin
                };
                // Dictionary enumeration order sets the order in which headers enter vList1 and
                // vList2, and that order later breaks ties between equal saw indexes.
                using (Dictionary<string, List<NestingLibPort.Model.ResultNestingEntity>>.Enumerator enumerator = this.resultEntitiesDic.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        KeyValuePair<string, List<NestingLibPort.Model.ResultNestingEntity>> pair = enumerator.Current;
                        // Flatten the block sizes of every board result for this material, then
                        // split them by isRenamant.
                        List<BolckSize> bolckSizes = new List<BolckSize>();
                        pair.Value.ForEach(delegate (NestingLibPort.Model.ResultNestingEntity p)
                        {
                            bolckSizes.AddRange(p.partMerge.bolckSizes);
                        });
                        List<BolckSize> list1 = (from w in bolckSizes
                                                 where !w.isRenamant
                                                 select w).ToList();
                        List<BolckSize> list2 = (from w in bolckSizes
                                                 where w.isRenamant
                                                 select w).ToList();
                        // Headers are looked up within the same material only, so equal UPIs in
                        // different materials do not collide.
                        List<NestingLibPort.Model.CuttingHeaderInfo> list3 = (from h in this._cuttingHeaderInfos
                                                                              where h.Mat == pair.Key
                                                                              select h).ToList<NestingLibPort.Model.CuttingHeaderInfo>();
                        list1.ForEach(delegate (BolckSize h)
                        {
                            // First throws InvalidOperationException if no header of this material
                            // has the block's UPI. Two blocks with the same UPI add the same
                            // header object twice.
                            NestingLibPort.Model.CuttingHeaderInfo item = (from w in list3
                                                                         where w.UPI == h.path.upi
                                                                         select w).First<NestingLibPort.Model.CuttingHeaderInfo>();
                            vList1.Add(item);
                        });
                        // Remnant blocks are matched against the remnant headers returned by the
                        // engine, not against _cuttingHeaderInfos.
                        List<NestingLibPort.Model.CuttingHeaderInfo> list4 = (from h in this._RenanmantHeaderInfos
                                                                            where h.Mat == pair.Key
                                                                            select h).ToList<NestingLibPort.Model.CuttingHeaderInfo>();
                        list2.ForEach(delegate (BolckSize h)
                        {
                            NestingLibPort.Model.CuttingHeaderInfo item = (from w in list4
                                                                     where w.UPI == h.path.upi
                                                                     select w).First<NestingLibPort.Model.CuttingHeaderInfo>();
                            vList2.Add(item);
                        });
                    }
                }
                // Renumbering runs over the whole batch, so saw indexes continue across materials
                // instead of restarting per material.
                vList1 = this.getIOrderedCutHeaders(vList1);
                vList2 = this.getIOrderedCutHeaders(vList2);
                // The saw radius comes from the converted nesting config, not from the saw-file
                // settings.
                OptimizationCore optimizationCore = new OptimizationCore(marginSetting, this._sawNestConfig.sawRadius);
                // The mapping gets the full result dictionary and all boards, together with the
                // ordered header lists.
                List<CutPlacementBlockInfoData> mappingDatas1 = optimizationCore.TranFormDataPLC(this.resultEntitiesDic, vList1, vList2, this._boardList, this._sawNestConfig);
                // useVsaw is fixed to true here; the other output methods use the CreateSawFile
                // overload without it.
                bool useVsaw = true;
                CreateSawFile createSawFile1 = new CreateSawFile(mappingDatas1, this._BatchName, this.SmallStripValue, useVsaw, this._sawNestConfig.sawRadius, this._ModelsawNestConfig);
                // The string this call returns is discarded; only the two lists read from
                // createSawFile1 afterwards are returned.
                createSawFile1.CreatSawString();
                result = new Tuple<List<string>, List<Tuple<string, int>>>(createSawFile1.partSawString, createSawFile1.BarCodeSawIndex);
            }
            return result;
        }

        /// <summary>
        /// Returns what the last CreateSawString() call stored, or null if that overload has not
        /// run on this instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public override List<CutPlacementBlockInfoData> GetOverLapPlaceMentInfos()
        {
            return this._overlapBlockInfoDatas;
        }

        /// <summary>
        /// Builds one saw program string for the whole batch and, as a side effect, stores the
        /// overlap placement data. It returns string.Empty when there is no result or no batch
        /// name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public override string CreateSawString()
        {
            string sawString = string.Empty;
            if (this._unUsdCutHeaderInfoList != null && this._unUsdCutHeaderInfoList.Count<NestingLibPort.Model.CuttingHeaderInfo>() > 0 && !this.ignoreUnUsed)
            {
                throw new Exception(StringResources.存在未使用的零部件);
            }
            if (this.resultEntitiesDic != null && !string.IsNullOrEmpty(this._BatchName))
            {
                // Same matching as in GetSawCommdString: ordinary and remnant headers are
                // collected per material into batch-wide lists.
                List<NestingLibPort.Model.CuttingHeaderInfo> vList1 = new List<NestingLibPort.Model.CuttingHeaderInfo>();
                List<NestingLibPort.Model.CuttingHeaderInfo> vList2 = new List<NestingLibPort.Model.CuttingHeaderInfo>();
                MarginPaddFloat margin = new MarginPaddFloat();
                GenericMergerConfiguration marginSetting = new GenericMergerConfiguration
                {
                    EnableForceDirection = true,
                    Margin = margin
                };
                using (Dictionary<string, List<NestingLibPort.Model.ResultNestingEntity>>.Enumerator enumerator = this.resultEntitiesDic.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        KeyValuePair<string, List<NestingLibPort.Model.ResultNestingEntity>> pair = enumerator.Current;
                        List<BolckSize> bolckSizes = new List<BolckSize>();
                        pair.Value.ForEach(delegate (NestingLibPort.Model.ResultNestingEntity p)
                        {
                            bolckSizes.AddRange(p.partMerge.bolckSizes);
                        });
                        List<BolckSize> list1 = (from w in bolckSizes
                                                 where !w.isRenamant
                                                 select w).ToList();
                        List<BolckSize> list2 = (from w in bolckSizes
                                                 where w.isRenamant
                                                 select w).ToList();
                        List<NestingLibPort.Model.CuttingHeaderInfo> list3 = (from h in this._cuttingHeaderInfos
                                                                              where h.Mat == pair.Key
                                                                              select h).ToList<NestingLibPort.Model.CuttingHeaderInfo>();
                        list1.ForEach(delegate (BolckSize h)
                        {
                            NestingLibPort.Model.CuttingHeaderInfo cuttingHeaderInfo = (from w in list3
                                                                              where w.UPI == h.path.upi
                                                                              select w).First<NestingLibPort.Model.CuttingHeaderInfo>();
                            vList1.Add(cuttingHeaderInfo);
                        });
                        List<NestingLibPort.Model.CuttingHeaderInfo> list4 = (from h in this._RenanmantHeaderInfos
                                                                            where h.Mat == pair.Key
                                                                            select h).ToList<NestingLibPort.Model.CuttingHeaderInfo>();
                        list2.ForEach(delegate (BolckSize h)
                        {
                            NestingLibPort.Model.CuttingHeaderInfo item = (from w in list4
                                                                     where w.UPI == h.path.upi
                                                                     select w).First<NestingLibPort.Model.CuttingHeaderInfo>();
                            vList2.Add(item);
                        });
                    }
                }
                // Batch-wide renumbering changes the header objects in place, so the new indexes
                // persist on the instance's header lists.
                vList1 = this.getIOrderedCutHeaders(vList1);
                vList2 = this.getIOrderedCutHeaders(vList2);
                OptimizationCore optimizationCore = new OptimizationCore(marginSetting, this._sawNestConfig.sawRadius);
                List<CutPlacementBlockInfoData> mappingDatas1 = optimizationCore.TranFormDataPLC(this.resultEntitiesDic, vList1, vList2, this._boardList, this._sawNestConfig);
                CreateSawFile createSawFile1 = new CreateSawFile(mappingDatas1, this._BatchName, this.SmallStripValue, this._sawNestConfig.sawRadius, this._ModelsawNestConfig);
                sawString = createSawFile1.CreatSawString();
                // Only this overload records overlap data; GetOverLapPlaceMentInfos returns it.
                this._overlapBlockInfoDatas = createSawFile1.GetOverLapPlacementtBlockInfoDatas();
            }
            return sawString;
        }

        /// <summary>
        /// Builds one saw string per material instead of one for the batch, in the dictionary's
        /// enumeration order; the flag argument does not change the path. It returns an empty list
        /// when there is no result or no batch name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public override List<string> CreateSawString(bool IsPartition)
        {
            List<string> result = new List<string>();
            if (this._unUsdCutHeaderInfoList != null && this._unUsdCutHeaderInfoList.Count<NestingLibPort.Model.CuttingHeaderInfo>() > 0 && !this.ignoreUnUsed)
            {
                throw new Exception(StringResources.存在未使用的零部件);
            }
            if (this.resultEntitiesDic != null && !string.IsNullOrEmpty(this._BatchName))
            {
                MarginPaddFloat margin = new MarginPaddFloat();
                GenericMergerConfiguration marginSetting = new GenericMergerConfiguration
                {
                    EnableForceDirection = true,
                    Margin = margin
                };
                using (Dictionary<string, List<NestingLibPort.Model.ResultNestingEntity>>.Enumerator enumerator = this.resultEntitiesDic.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        KeyValuePair<string, List<NestingLibPort.Model.ResultNestingEntity>> pair = enumerator.Current;
                        // A one-entry dictionary limits TranFormDataPLC to this material's
                        // results.
                        Dictionary<string, List<NestingLibPort.Model.ResultNestingEntity>> mat2Board = new Dictionary<string, List<NestingLibPort.Model.ResultNestingEntity>>();
                        mat2Board.Add(pair.Key, pair.Value);
                        // A new OptimizationCore is created for each material, using the shared
                        // margin setup.
                        OptimizationCore optimizationCore = new OptimizationCore(marginSetting, this._sawNestConfig.sawRadius);
                        List<BolckSize> bolckSizes = new List<BolckSize>();
                        pair.Value.ForEach(delegate (NestingLibPort.Model.ResultNestingEntity p)
                        {
                            bolckSizes.AddRange(p.partMerge.bolckSizes);
                        });
                        List<BolckSize> list1 = (from w in bolckSizes
                                                 where !w.isRenamant
                                                 select w).ToList();
                        List<BolckSize> list2 = (from w in bolckSizes
                                                 where w.isRenamant
                                                 select w).ToList();
                        List<NestingLibPort.Model.CuttingHeaderInfo> list3 = (from h in this._cuttingHeaderInfos
                                                                            where h.Mat == pair.Key
                                                                            select h).ToList<NestingLibPort.Model.CuttingHeaderInfo>();
                        // The header lists are rebuilt for each material, so renumbering restarts
                        // at 1 and -1 for every material.
                        List<NestingLibPort.Model.CuttingHeaderInfo> vList1 = new List<NestingLibPort.Model.CuttingHeaderInfo>();
                        List<NestingLibPort.Model.CuttingHeaderInfo> vList2 = new List<NestingLibPort.Model.CuttingHeaderInfo>();
                        list1.ForEach(delegate (BolckSize h)
                        {
                            NestingLibPort.Model.CuttingHeaderInfo item = (from w in list3
                                                                     where w.UPI == h.path.upi
                                                                     select w).First<NestingLibPort.Model.CuttingHeaderInfo>();
                            vList1.Add(item);
                        });
                        List<NestingLibPort.Model.CuttingHeaderInfo> list4 = (from h in this._RenanmantHeaderInfos
                                                                            where h.Mat == pair.Key
                                                                            select h).ToList<NestingLibPort.Model.CuttingHeaderInfo>();
                        list2.ForEach(delegate (BolckSize h)
                        {
                            NestingLibPort.Model.CuttingHeaderInfo item = (from w in list4
                                                                     where w.UPI == h.path.upi
                                                                     select w).First<NestingLibPort.Model.CuttingHeaderInfo>();
                            vList2.Add(item);
                        });
                        // Only stock boards whose MatName equals this material go to the mapping.
                        List<NestingLibPort.Model.BoardEntity> list5 = (from b in this._boardList
                                                   where b.MatName == pair.Key
                                                   select b).ToList<NestingLibPort.Model.BoardEntity>();
                        vList1 = this.getIOrderedCutHeaders(vList1);
                        vList2 = this.getIOrderedCutHeaders(vList2);
                        List<CutPlacementBlockInfoData> mappingDatas = optimizationCore.TranFormDataPLC(mat2Board, vList1, vList2, list5, this._sawNestConfig);
                        // Each string is named after the batch and the material; batch B1 with
                        // material M gives B1_M.
                        string name = this._BatchName + "_" + pair.Key;
                        CreateSawFile createSawFile = new CreateSawFile(mappingDatas, name, this.SmallStripValue, this._sawNestConfig.sawRadius, this._ModelsawNestConfig);
                        string sawString = createSawFile.CreatSawString();
                        result.Add(sawString);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Rewrites SawIndex in place and returns the same list. Non-remnant headers, taken by
        /// ascending old index, get 1, 2, 3 and so on; remnant headers, taken by descending old
        /// index, get -1, -2 and so on. Example: ordinary old indexes 5, 2, 9 become 2→1, 5→2, 9→3,
        /// and remnant old indexes 3 and 7 become 7→-1, 3→-2. The split follows each header's own
        /// isRenamant flag, not the list it came in. A header present twice is numbered twice and
        /// keeps the later value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		private List<NestingLibPort.Model.CuttingHeaderInfo> getIOrderedCutHeaders(List<NestingLibPort.Model.CuttingHeaderInfo> cutHeaders)
        {
            int ptr = 1;
            // OrderBy is a stable sort, so headers with equal old indexes keep their order in the
            // list.
            foreach (NestingLibPort.Model.CuttingHeaderInfo cutHeader in from c in cutHeaders
                                                       where !c.isRenamant
                                                       orderby Convert.ToInt32(c.SawIndex)
                                                       select c)
            {
                cutHeader.SawIndex = ptr;
                ptr++;
            }
            // Remnant numbering counts down from -1, so remnant indexes never equal the positive
            // ordinary ones.
            int start = -1;
            foreach (NestingLibPort.Model.CuttingHeaderInfo cutHeader2 in from c in cutHeaders
                                                        where c.isRenamant
                                                        orderby Convert.ToInt32(c.SawIndex) descending
                                                        select c)
            {
                cutHeader2.SawIndex = start;
                start--;
            }
            return cutHeaders;
        }

        /// <summary>
        /// Writes the saw output for the whole batch through CreateSaw(Path). Unlike the string
        /// methods, it passes the full header and remnant header lists straight to the mapping,
        /// with no UPI matching and no renumbering. It does nothing when there is no result or no
        /// batch name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public override void CreatingSawFile(string Path)
        {
            if (this._unUsdCutHeaderInfoList != null && this._unUsdCutHeaderInfoList.Count<NestingLibPort.Model.CuttingHeaderInfo>() > 0 && !this.ignoreUnUsed)
            {
                throw new Exception(StringResources.存在未使用的零部件);
            }
            if (this.resultEntitiesDic != null && !string.IsNullOrEmpty(this._BatchName))
            {
                MarginPaddFloat margin = new MarginPaddFloat();
                GenericMergerConfiguration marginSetting = new GenericMergerConfiguration
                {
                    EnableForceDirection = true,
                    Margin = margin
                };
                OptimizationCore optimizationCore = new OptimizationCore(marginSetting, this._sawNestConfig.sawRadius);
                List<CutPlacementBlockInfoData> mappingDatas1 = optimizationCore.TranFormDataPLC(this.resultEntitiesDic, this._cuttingHeaderInfos, this._RenanmantHeaderInfos, this._boardList, this._sawNestConfig);
                CreateSawFile createSawFile1 = new CreateSawFile(mappingDatas1, this._BatchName, this.SmallStripValue, this._sawNestConfig.sawRadius, this._ModelsawNestConfig);
                createSawFile1.CreateSaw(Path);
            }
        }

        /// <summary>
        /// Nests headers the caller has already built, rather than parts, and records the state the
        /// output methods need. It returns the result dictionary and those of the caller's headers
        /// whose UPI is in the engine's unused list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override iCuttingNestSaw.Model.ResultNestingEntityDIC CutNestResult(List<iCuttingNestSaw.Model.CuttingHeaderInfo> cuttingHeaderInfos, List<iCuttingNestSaw.Model.BoardEntity> boardEntities, string BatchName, iCuttingNestSaw.Model.SawNestConfig sawNestConfig, decimal _RenCLValue = 0m, decimal _RenCBValue = 0m, decimal _RenArea = 0m, decimal _SmallStripValue = 0m, bool _ignoreUnUsed = false, bool ReducibleTrims = false, decimal TrimRecutsBack = 0m, decimal TrimRecutsFront = 0m)
        {
            // These converted headers are the ones the saw-string methods later match by UPI and
            // renumber.
            this._cuttingHeaderInfos = this.ToNestCuttingHeaders(cuttingHeaderInfos);
            // PrepareBoards edits the caller's board objects in place. It must run before
            // ToNestBoards so that the converted boards carry the reduced size. A board list
            // passed to a second call is reduced again from its already reduced size.
            PrepareBoards(boardEntities, ReducibleTrims, TrimRecutsBack, TrimRecutsFront, decimal.Zero);
            // The batch name is written onto the caller's config before conversion, so the
            // converted config carries it. An empty name leaves the config's own BatchName as it
            // is.
            if (!string.IsNullOrEmpty(BatchName))
            {
                sawNestConfig.BatchName = BatchName;
            }
            this._boardList = this.ToNestBoards(boardEntities);
            this._sawNestConfig = this.ToNestConfig(sawNestConfig);
            this._BatchName = BatchName;
            this.ignoreUnUsed = _ignoreUnUsed;
            this.SmallStripValue = _SmallStripValue;
            // The remnant and unused lists are read from the same engine instance right after the
            // run.
            ICutNest cutNest = CuttingNest.GetInstance();
            Dictionary<string, List<NestingLibPort.Model.ResultNestingEntity>> entitiesDic = cutNest.CutNestResult(this._cuttingHeaderInfos, this._boardList, this._sawNestConfig, _RenCLValue, _RenCBValue, _SmallStripValue, decimal.Zero);
            this.resultEntitiesDic = entitiesDic;
            this._RenanmantHeaderInfos = cutNest.GetRenamHeaderList();
            this._unUsdCutHeaderInfoList = cutNest.GetUnUsdCutHeaderInfoList();
            // Unused headers are reported in the caller's own model type, matched by UPI.
            return new iCuttingNestSaw.Model.ResultNestingEntityDIC
            {
                ResultEitiesDic = entitiesDic,
                unUsedHeaderInfos = this.GetUnUsedHeaderInfos(this._unUsdCutHeaderInfoList, cuttingHeaderInfos)
            };
        }

        /// <summary>
        /// Converts between the two model families by a JSON round trip. Properties are matched by
        /// name, properties the target lacks are dropped, and the result is a new object, so later
        /// edits do not reach the caller's config.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private NestingLibPort.Model.SawNestConfig ToNestConfig(iCuttingNestSaw.Model.SawNestConfig sawNestConfig)
        {
            return JsonConvert.DeserializeObject<NestingLibPort.Model.SawNestConfig>(JsonConvert.SerializeObject(sawNestConfig));
        }

        /// <summary>
        /// Same JSON round trip for boards; the returned list and its boards are new objects.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<NestingLibPort.Model.BoardEntity> ToNestBoards(List<iCuttingNestSaw.Model.BoardEntity> boards)
        {
            return JsonConvert.DeserializeObject<List<NestingLibPort.Model.BoardEntity>>(JsonConvert.SerializeObject(boards));
        }

        /// <summary>
        /// Same JSON round trip for cut headers into the nesting library's type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<NestingLibPort.Model.CuttingHeaderInfo> ToNestCuttingHeaders(List<iCuttingNestSaw.Model.CuttingHeaderInfo> headers)
        {
            return JsonConvert.DeserializeObject<List<NestingLibPort.Model.CuttingHeaderInfo>>(JsonConvert.SerializeObject(headers));
        }

        /// <summary>
        /// Reverse round trip that turns engine headers back into the caller's model type, used to
        /// report unused headers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<iCuttingNestSaw.Model.CuttingHeaderInfo> ToModelCuttingHeaders(List<NestingLibPort.Model.CuttingHeaderInfo> headers)
        {
            return JsonConvert.DeserializeObject<List<iCuttingNestSaw.Model.CuttingHeaderInfo>>(JsonConvert.SerializeObject(headers));
        }

        /// <summary>
        /// Same JSON round trip for parts; the caller's part list is left untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<NestingLibPort.Model.PartEntity> ToNestParts(List<iCuttingNestSaw.Model.PartEntity> parts)
        {
            return JsonConvert.DeserializeObject<List<NestingLibPort.Model.PartEntity>>(JsonConvert.SerializeObject(parts));
        }

        /// <summary>
        /// Nests parts and returns packs rather than entities. It stores the packs in
        /// resultPacksDic and leaves resultEntitiesDic unchanged, so the saw-output methods, which
        /// read resultEntitiesDic, do not see this run's layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override iCuttingNestSaw.Model.ResultNestingPacksDIC CuttingNestResult(List<iCuttingNestSaw.Model.PartEntity> partList, List<iCuttingNestSaw.Model.BoardEntity> boardList, string BatchName, iCuttingNestSaw.Model.SawNestConfig sawNestConfig, decimal _RenCLValue = 0m, decimal _RenCBValue = 0m, decimal _RenArea = 0m, decimal _SmallStripValue = 0m, bool _ignoreUnUsed = false, bool ReducibleTrims = false, decimal TrimRecutsBack = 0m, decimal TrimRecutsFront = 0m)
        {
            this._partList = this.ToNestParts(partList);
            PrepareBoards(boardList, ReducibleTrims, TrimRecutsBack, TrimRecutsFront, decimal.Zero);
            if (!string.IsNullOrEmpty(BatchName))
            {
                sawNestConfig.BatchName = BatchName;
            }
            this._boardList = this.ToNestBoards(boardList);
            this._sawNestConfig = this.ToNestConfig(sawNestConfig);
            this._BatchName = BatchName;
            this.ignoreUnUsed = _ignoreUnUsed;
            this.SmallStripValue = _SmallStripValue;
            ICutNest cutNest = CuttingNest.GetInstance();
            Dictionary<string, List<NestingLibPort.Model.ResultNestingPacks>> packsDic = cutNest.CuttingNestResult(this._partList, this._boardList, this._sawNestConfig, _RenCLValue, _RenCBValue, _SmallStripValue, decimal.Zero);
            // The header, unused and remnant lists all come from the engine after nesting, and
            // they replace any lists from an earlier call on this instance.
            this._cuttingHeaderInfos = cutNest.GetCutHeaderInfoList();
            this._unUsdCutHeaderInfoList = cutNest.GetUnUsdCutHeaderInfoList();
            this._RenanmantHeaderInfos = cutNest.GetRenamHeaderList();
            this.resultPacksDic = packsDic;
            // Unused parts are returned as copies of the caller's parts, with Qty set to how many
            // headers of that barcode and size went unused.
            return new iCuttingNestSaw.Model.ResultNestingPacksDIC
            {
                packDic = packsDic,
                unUsedParts = this.GetUnUsedParts(this._unUsdCutHeaderInfoList, partList)
            };
        }

        /// <summary>
        /// Each call builds a new CutNestSaw, so the state kept in this class's fields is never
        /// shared between callers of this factory.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ICutNestSaw GetInstance(iCuttingNestSaw.Model.SawNestConfig ModelsawNestConfig)
        {
            return new CutNestSaw(ModelsawNestConfig);
        }

        /// <summary>
        /// An instance with the default saw-file settings; the nesting settings come with each call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ICutNestSaw GetInstance()
        {
            return new CutNestSaw(null);
        }

        /// <summary>
        /// Nests parts and keeps the entity result, so unlike CuttingNestResult it feeds the
        /// saw-output methods. It is the only nesting call that passes _RenArea to the engine, and
        /// it reports unused items both as parts and as headers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override iCuttingNestSaw.Model.ResultNestingEntityDIC CuttingNestEntitiesResult(List<iCuttingNestSaw.Model.PartEntity> partList, List<iCuttingNestSaw.Model.BoardEntity> boardList, string BatchName, iCuttingNestSaw.Model.SawNestConfig sawNestConfig, decimal _RenCLValue = 0m, decimal _RenCBValue = 0m, decimal _RenArea = 0m, decimal _SmallStripValue = 0m, bool _ignoreUnUsed = false, bool ReducibleTrims = false, decimal TrimRecutsBack = 0m, decimal TrimRecutsFront = 0m)
        {
            this._partList = this.ToNestParts(partList);
            PrepareBoards(boardList, ReducibleTrims, TrimRecutsBack, TrimRecutsFront, sawNestConfig.sawRadius);
            if (!string.IsNullOrEmpty(BatchName))
            {
                sawNestConfig.BatchName = BatchName;
            }
            this._boardList = this.ToNestBoards(boardList);
            this._sawNestConfig = this.ToNestConfig(sawNestConfig);
            this._BatchName = BatchName;
            this.ignoreUnUsed = _ignoreUnUsed;
            this.SmallStripValue = _SmallStripValue;
            ICutNest cutNest = CuttingNest.GetInstance();
            // The header list is taken from the engine after this run, so UPI matching in the
            // output methods uses the engine's headers.
            Dictionary<string, List<NestingLibPort.Model.ResultNestingEntity>> entitiesDic = cutNest.CutNestResultEntities(this._partList, this._boardList, this._sawNestConfig, _RenCLValue, _RenCBValue, _RenArea, _SmallStripValue);
            this._cuttingHeaderInfos = cutNest.GetCutHeaderInfoList();
            this._unUsdCutHeaderInfoList = cutNest.GetUnUsdCutHeaderInfoList();
            this._RenanmantHeaderInfos = cutNest.GetRenamHeaderList();
            this.resultEntitiesDic = entitiesDic;
            // Unused headers are matched against the engine's own header list converted back to
            // the caller's model type.
            return new iCuttingNestSaw.Model.ResultNestingEntityDIC
            {
                ResultEitiesDic = entitiesDic,
                unUsedParts = this.GetUnUsedParts(this._unUsdCutHeaderInfoList, partList),
                unUsedHeaderInfos = this.GetUnUsedHeaderInfos(this._unUsdCutHeaderInfoList, this.ToModelCuttingHeaders(this._cuttingHeaderInfos))
            };
        }

        /// <summary>
        /// Prepares each caller board in place: it fills a missing id, saves the original size,
        /// copies the trim settings and shrinks the size by the edge margins. Example: Length 2440
        /// with BlockEdgLeft 10 and BlockEdgRight 15 becomes 2415, while OrginLength stays 2440.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void PrepareBoards(List<iCuttingNestSaw.Model.BoardEntity> boards, bool reducibleTrims = false, decimal TrimRecutsBack = 0m, decimal TrimRecutsFront = 0m, decimal sawRadius = 0m)
        {
            boards.ForEach(delegate (iCuttingNestSaw.Model.BoardEntity board)
            {
                // A new GUID-based id is assigned only when both BoardID and OrderTrialName are
                // empty, and the same value goes into both. A board with only one of them set
                // keeps its values as they are.
                if (string.IsNullOrEmpty(board.BoardID) && string.IsNullOrEmpty(board.OrderTrialName))
                {
                    string boardId = Guid.NewGuid().ToString().Replace("{guid-separator}", "");
                    board.OrderTrialName = boardId;
                    board.BoardID = boardId;
                }
                // The original size is saved before the edge margins are subtracted below.
                board.OrginLength = board.Length;
                board.OrginWidth = board.Width;
                board.ReducibleTrims = reducibleTrims;
                board.TrimRecutsBack = TrimRecutsBack;
                board.TrimRecutsFront = TrimRecutsFront;
                board.Length -= board.BlockEdgLeft + board.BlockEdgRight;
                // Width shrinks the same way, by the top and bottom margins.
                board.Width -= board.BlockEdgTop + board.BlockEdgButton;
            });
        }

        /// <summary>
        /// Groups unused headers by barcode and size. For each group it returns one copy of the
        /// first matching caller part, with Qty set to the group size. Example: three unused
        /// headers with barcode A at 600 by 400, and part A with Cleng 600, CWidth 400 and Qty 5,
        /// give one part A with Qty 3. Groups with no matching part are dropped, and a null or
        /// empty unused list gives an empty result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<iCuttingNestSaw.Model.PartEntity> GetUnUsedParts(List<NestingLibPort.Model.CuttingHeaderInfo> unUsedHeaders, List<iCuttingNestSaw.Model.PartEntity> partList)
        {
            List<iCuttingNestSaw.Model.PartEntity> unUsedParts = new List<iCuttingNestSaw.Model.PartEntity>();
            // Deep copy via JSON, so setting Qty below does not change the caller's parts.
            List<iCuttingNestSaw.Model.PartEntity> parts = JsonConvert.DeserializeObject<List<iCuttingNestSaw.Model.PartEntity>>(JsonConvert.SerializeObject(partList));
            if (unUsedHeaders != null && unUsedHeaders.Count > 0)
            {
                foreach (var group in unUsedHeaders.GroupBy(h => new { h.BarCode, h.W, h.H }))
                {
                    // Matching is exact on all three values: the header's W is compared with Cleng
                    // and its H with CWidth.
                    IEnumerable<iCuttingNestSaw.Model.PartEntity> matches = parts.Where(p => p.Barcode == group.Key.BarCode && p.Cleng == group.Key.W && p.CWidth == group.Key.H);
                    if (matches != null && matches.Count() > 0)
                    {
                        iCuttingNestSaw.Model.PartEntity part = matches.FirstOrDefault();
                        part.Qty = group.Count();
                        unUsedParts.Add(part);
                    }
                }
            }
            return unUsedParts;
        }

        /// <summary>
        /// Keeps the given headers whose UPI appears among the unused ones, in their given order.
        /// It returns an empty list for a null or empty unused list. The returned items are the
        /// given objects themselves, not copies.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<iCuttingNestSaw.Model.CuttingHeaderInfo> GetUnUsedHeaderInfos(List<NestingLibPort.Model.CuttingHeaderInfo> unUsedHeaders, List<iCuttingNestSaw.Model.CuttingHeaderInfo> headerInfos)
        {
            List<iCuttingNestSaw.Model.CuttingHeaderInfo> result = new List<iCuttingNestSaw.Model.CuttingHeaderInfo>();
            if (unUsedHeaders != null && unUsedHeaders.Count > 0)
            {
                // Exists scans the whole unused list for each header, so the cost grows with the
                // product of the two list sizes.
                result = headerInfos.Where(h => unUsedHeaders.Exists(u => u.UPI == h.UPI)).ToList();
            }
            return result;
        }
    }
}
