/*
 * Turns a remnant reoptimization run into saw program text, a list of produced remnants and a list
 * of used parts. The public Create assigns missing part UIDs and runs the reoptimizer. The private
 * Create then grafts each nesting result into its scrap's marked tree and fills leftover scrap
 * space with configured strips. It also regenerates the remnant cut commands and splices rendered
 * part and remnant template lines into the original saw command lines. Scrap trees, the needParts
 * list and the strip counts in the config are changed in place and read by later steps, so the
 * order of steps inside Create matters.
 */
using DotLiquid;
using DotLiquid.NamingConventions;
using System;
using System.Collections.Generic;
using Core.Text;
using Fentavan.DataCutritePartner.Entity.Dto;
using Fentavan.DataCutritePartner.Entity.DataModel;
using Fentavan.DataCutritePartner.Entity.DataModel.ReOptization;
using Fentavan.DataCutritePartner.Enums;
using Fentavan.DataCutritePartner.Model;
using Fentavan.DataCutritePartner.RectUtil.Model;
using Fentavan.DataCutritePartner.Utility.SawFile;
using Fentavan.DataCutting.Utility.FileCore.SawFile;
using NestingResults;
using RemnantNesting;
using System.Linq;

namespace Fentavan.DataCutritePartner
{
    public static class ScrapsReOpFactory
    {
        /// <summary>
        /// Every part without a UID gets a 32-character hex GUID with hyphens removed before
        /// nesting, so each part carries an identifier through the reoptimizer.
        /// </summary>
        public static CreateDto Create(ConfigParameter configParameter, DataSourceModel dataSourceModel)
        {
            var helper = new RemnantReoptimizer(configParameter);

            dataSourceModel.parts.ForEach(n =>
            {
                if (string.IsNullOrEmpty(n.UID))
                    n.UID = Guid.NewGuid().ToString().Replace("-", "");
            });
            var returnValue = Create(helper, dataSourceModel, configParameter);
            return returnValue;
        }

        /// <summary>
        /// helper must be a RemnantReoptimizer, because its saw reader, remnants and cutting
        /// parameters are read through the cast below.
        /// </summary>
        private static CreateDto Create(INestResultBuilder helper, DataSourceModel dataSourceModel, ConfigParameter configParameter)
        {
            #region 初始化变量
            // Keys are saw files and values are the nesting results placed on boards of that file;
            // each result's BoardID is matched against scrap edges below.
            var sawDictionaries = helper.BuildNestResults(dataSourceModel);//文件与对应的sawresult
            var result = new CreateDto();
            var reoptimizer = helper as RemnantReoptimizer;
            var sawFile = reoptimizer.SawReader.SawFile;
            var sawResult = reoptimizer.SawReader._sawTreeDic;
            // These scraps have their marked trees updated in place by the grafting loop and by
            // UpdateBlockAttributes.
            var scrapInfos = reoptimizer.Remnants;
            var cuttingParameters = reoptimizer.CuttingParameters;
            // Parts flagged isRenmain are kept apart as noNeedParts; only needParts are rendered
            // into part lines and receive the strip parts added later.
            var needParts = dataSourceModel.parts.Where(n => !n.isRenmain).ToList();
            var noNeedParts = dataSourceModel.parts.Where(n => n.isRenmain).ToList();
            var sawRenmantModels = new List<RenmantDto>();

            #endregion
            // Pairs of original saw command text and its regenerated text, used to substitute text
            // in the original program lines.
            var sawText = new List<Tuple<string, string>>();

            #region 更新原材料信息


            foreach (var sawDictionary in sawDictionaries)
            {
                foreach (var value in sawDictionary.Value)
                {
                    // A result belongs to the first scrap whose GetEdge value equals its board ID.
                    var tempScrapInfo = scrapInfos.FirstOrDefault(n => n.GetEdge() == value.BoardEntity.BoardID);
                    // For a rotated scrap the result tree is first swapped to the scrap's
                    // orientation, so sizes and cut directions line up with the scrap's own tree.
                    if (tempScrapInfo.hasRotated)
                    {
                        RotateBlockImage(value.partMerge.treeMergeResult);
                    }
                    // The marked tree drops its own block size; from here its content is described
                    // by its child results.
                    tempScrapInfo.MarkedTree.bolckSize = null;
                    // With matching cut directions the result's children are adopted directly;
                    // otherwise the whole result becomes the single child and keeps its own
                    // direction one level down.
                    if (tempScrapInfo.MarkedTree.cutDirectStyle == value.partMerge.treeMergeResult.cutDirectStyle)
                    {
                        tempScrapInfo.MarkedTree.sawTreeBlockResults = value.partMerge.treeMergeResult.sawTreeBlockResults;
                    }
                    else
                    {
                        tempScrapInfo.MarkedTree.sawTreeBlockResults = new List<SawTreeBlockResult>();
                        tempScrapInfo.MarkedTree.sawTreeBlockResults.Add(value.partMerge.treeMergeResult);
                    }
                }
            }

            #endregion

            #region 根据余料BolckSize生成数据库实际余料信息
            // Must run before the saw commands are rebuilt and before the part template is
            // rendered, because it adds strip parts to needParts and strip blocks to the scrap
            // trees that both steps read.
            var newBoardFromScrap = UpdateBlockAttributes(scrapInfos, configParameter, needParts, sawFile);
            #endregion

            foreach (var sawTree in sawResult)
            {
                var treeResults = sawTree.Value;
                foreach (var temp in treeResults)
                {
                    // temp.Id indexes the original command text that the regenerated text will
                    // replace.
                    var cmd = sawFile.SawStrs[temp.Id];
                    // RecursiveSawCommand appends produced remnants to sawRenmantModels, which the
                    // remnant template and the result read afterwards.
                    var recu = new RecursiveSawCommand(temp.SawTreeBlockResult, needParts, noNeedParts, sawFile,
                        sawTree.Key, temp.Id, sawRenmantModels, cuttingParameters);
                    if (!string.IsNullOrWhiteSpace(dataSourceModel.planNo))
                    {
                        // A plan number, when given, is used as the remnant name prefix.
                        recu._renmantPrefix = dataSourceModel.planNo;
                    }
                    var callback = recu.GetSawResult();

                    var ret = new Tuple<string, string>(cmd, string.Format("{0}", callback.Text));
                    sawText.Add(ret);
                }
            }

            // Runs before the templates are rendered: it renames the barcodes of the new strip
            // parts, which are the same objects held in needParts, so the rendered part lines
            // carry those barcodes.
            var usedPart = CreateUsedPartsForOutsideApp(sawDictionaries, newBoardFromScrap);

            #region 生成各种切割方案

            // Template.NamingConvention is static and applies to every DotLiquid template parsed
            // afterwards. With the C# convention, templates refer to members by their C# names,
            // such as Cleng.
            Template.NamingConvention = new CSharpNamingConvention();
            var partApplyTemplate = ApplyPartNameTemplate(needParts,
                cuttingParameters.PNL2Templet);
            var xbrdApplyTemplate = ApplyXbrdTemplate(sawRenmantModels,
                sawFile, cuttingParameters.XBRD2Templet);

            #endregion



            var sawData = new List<string>();
            // The rendered part lines are inserted right after the last line containing +Saw.
            var topSaw = sawFile.OriginCmd.LastOrDefault(n => n.Contains("+Saw"));
            var firstIndex = sawFile.OriginCmd.LastIndexOf(topSaw);
            // The rendered remnant lines go right after the last line containing this marker; if
            // none exists, a second marker text is searched instead.
            var bottomSaw = sawFile.OriginCmd.LastOrDefault(n => n.Contains("ZN_VToSaw_"));
            if (string.IsNullOrEmpty(bottomSaw))
            {
                bottomSaw = sawFile.OriginCmd.LastOrDefault(n => n.Contains(StringDecryptor.ReadEmbeddedString(1946)));
            }
            var secondIndex = sawFile.OriginCmd.LastIndexOf(bottomSaw);
            // Copies the original command lines in order, inserting the rendered blocks after the
            // two marker lines and rewriting or dropping some lines.
            for (int i = 0; i < sawFile.OriginCmd.Count; i++)
            {

                var cmd = sawFile.OriginCmd[i];
                // Inserted before the current line, which places them directly after the top
                // marker line.
                if (i == firstIndex + 1)
                {
                    sawData.AddRange(partApplyTemplate);
                }
                // InCutView lines are comma-separated with at least 35 fields; fields 33 and 34
                // are overwritten with the waste settings from the config.
                if (cmd.StartsWith("InCutView"))
                {
                    var part = cmd.Split(',');

                    part[33] = configParameter.WasteSSAndRCS.ToString();
                    part[34] = configParameter.WasteCCS.ToString();

                    cmd = string.Join(",", part);
                }
                // Lines containing this marker are left out of the output.
                if (cmd.Contains(StringDecryptor.ReadEmbeddedString(2020)))
                {
                    continue;
                }
                // The remnant block is headed by a part-number comment built from the first part
                // header.
                if (i == secondIndex + 1)
                {
                    sawData.Add(string.Format("//part NO.{0}", sawFile.PartHeader.FirstOrDefault()));
                    sawData.AddRange(xbrdApplyTemplate);
                }

                // Only the first pair whose original text occurs in the line is applied, and only
                // that substring is replaced.
                var renmantTemp = sawText.FirstOrDefault(n => cmd.Contains(n.Item1));


                if (renmantTemp != null)
                {
                    cmd = cmd.Replace(renmantTemp.Item1, renmantTemp.Item2);
                }
                sawData.Add(cmd);
            }

            // Output lines are joined with CRLF.
            result.SawText = string.Join("\r\n", sawData);
            result.ProducedRemnant = sawRenmantModels;
            result.UsedParts = usedPart;

            return result;
        }

        /// <summary>
        /// Fills the unused area of each scrap with StripList strips whose MaterialCode equals the
        /// scrap label, and returns one BolckSize per strip kind placed. A null or empty strip list
        /// leaves everything untouched. StripNum is decremented on the shared config items, so
        /// scraps earlier in scrapInfos take strips first.
        /// </summary>
        private static List<BolckSize> UpdateBlockAttributes(List<ScrapInfo> scrapInfos, ConfigParameter configPara, List<PartEntity> needParts, SawFile sawFile)
        {
            var newBoardList = new List<BolckSize>();
            if (configPara.StripList == null || configPara.StripList.Count == 0)
            {
                return newBoardList;
            }
            foreach (var scrapInfo in scrapInfos)
            {


                var tempMarkedTree = scrapInfo.MarkedTree;

                // Indexes into size, where size[0] is the horizontal and size[1] the vertical
                // extent: for LeftRight trees ishorizontal is 0 and isVertical 1, otherwise the
                // reverse.
                var ishorizontal = tempMarkedTree.cutDirectStyle != CutDirectStyle.LeftRight ? 1 : 0;

                var isVertical = tempMarkedTree.cutDirectStyle == CutDirectStyle.LeftRight ? 1 : 0;
                sawFile.CutImageConfig.TryGetValue(scrapInfo.GetLabel(), out var cutImageConfig);
                // Blade thickness for this material, counted as the width lost to each cut.
                var lb = cutImageConfig.SawBladeSthLs;
                var size = new decimal[2];

                if (tempMarkedTree.cutDirectStyle == CutDirectStyle.LeftRight)
                {
                    // Children are stacked vertically. With VerticalValue 1000, children of 300
                    // and 200, and lb 4: sizeSum is 500 + 4 = 504, and the free height is 1000 -
                    // 504 + 4 = 500. Each child thus costs its size plus one blade width; with no
                    // child list the free height is VerticalValue + lb.
                    var sizeSum = tempMarkedTree.sawTreeBlockResults == null ? 0 : tempMarkedTree.sawTreeBlockResults.Sum(n => n.VerticalValue) + (tempMarkedTree.sawTreeBlockResults.Count - 1) * (decimal)lb;
                    size[0] = tempMarkedTree.HorizontalValue;
                    size[1] = tempMarkedTree.VerticalValue - sizeSum + (decimal)lb;
                }
                else
                {
                    // The same calculation along the horizontal axis, for trees cut in the other
                    // direction.
                    var sizeSum = tempMarkedTree.sawTreeBlockResults == null ? 0 : tempMarkedTree.sawTreeBlockResults.Sum(n => n.HorizontalValue) + (tempMarkedTree.sawTreeBlockResults.Count - 1) * (decimal)lb;
                    size[0] = tempMarkedTree.HorizontalValue - sizeSum + (decimal)lb;
                    size[1] = tempMarkedTree.VerticalValue;
                }
                var newSize = (decimal[])size.Clone();
                // A scrap with no free area gets no strips.
                if (size[1] <= 0 || size[0] <= 0)
                    continue;
                foreach (var item in configPara.StripList.Where(n => n.MaterialCode == scrapInfo.GetLabel()).ToList())
                {
                    if (item.StripNum <= 0) continue;
                    // Strips narrower than 50 reserve a trim of 50 minus their width, so a 30-wide
                    // strip reserves 20; wider strips use the configured front recut trim.
                    var trimlb = (decimal)cutImageConfig.TrimCutForFrontRecut;//前面步骤也是一样的做法，和这里保持一致，这样才能做到物理余料和数据库余料一致，方便优化
                    if (item.Width < 50)
                    {
                        trimlb = 50 - item.Width;
                    }

                    // First try laying the strip with its length along the ishorizontal axis and
                    // stacking copies along isVertical.
                    if (size[ishorizontal] >= item.Length)
                    {
                        if (size[isVertical] - trimlb >= item.Width + (decimal)lb)
                        {
                            // A marked tree with no children that is itself a remnant block is
                            // removed from its parent, whose child list then receives the strips.
                            if (scrapInfo.MarkedTree.sawTreeBlockResults == null || scrapInfo.MarkedTree.sawTreeBlockResults.Count == 0)
                            {
                                if (scrapInfo.MarkedTree.bolckSize.isRenamant)
                                {
                                    scrapInfo.MarkedTreeParent.sawTreeBlockResults.Remove(scrapInfo.MarkedTree);
                                }
                            }

                            var thickness = item.Width + (decimal)lb;

                            // Copies that fit after the trim: free 500, trim 10, width 100 and lb
                            // 4 give (500 - 10) / 104 = 4.71, truncated to 4, then capped by the
                            // strips still requested.
                            var availableNumber = (int)((size[isVertical] - trimlb) / thickness);
                            if (availableNumber > item.StripNum && item.StripNum != -1)
                                availableNumber = item.StripNum;
                            newSize = (decimal[])size.Clone();
                            // Each strip keeps the free length on the other axis and takes the
                            // configured width on this one.
                            newSize[isVertical] = item.Width;
                            var newPart = new PartEntity
                            {
                                CWidth = (float)newSize[1],
                                Cleng = (float)newSize[0],
                                Qty = availableNumber,
                                MatName = scrapInfo.GetLabel(),
                                DetailName = string.Format("{0}", item),
                                Barcode = string.Format("{0}", item),
                                UID = Guid.NewGuid().ToString()
                            };
                            #region table part
                            // Added to needParts so the strip is rendered with the part template
                            // and later renamed by CreateUsedPartsForOutsideApp.
                            needParts.Add(newPart);
                            #endregion
                            //　更新余料

                            var newBlockSiz = new BolckSize { Width = newSize[0], Height = newSize[1], OpPartEntity = new List<PartEntity> { newPart } };

                            newBoardList.Add(newBlockSiz);


                            // One child per copy is added to the parent tree, with a cut direction
                            // opposite to the marked tree's.
                            for (int i = 0; i < availableNumber; i++)
                            {
                                var bol = new SawTreeBlockResult
                                {
                                    bolckSize = newBlockSiz,
                                    cutDirectStyle =
                                        tempMarkedTree.cutDirectStyle == CutDirectStyle.LeftRight
                                            ? CutDirectStyle.TopButton
                                            : CutDirectStyle.LeftRight,
                                    HorizontalValue = newSize[0],
                                    VerticalValue = newSize[1],
                                };

                                scrapInfo.MarkedTreeParent.sawTreeBlockResults.Add(bol);
                            }

                            // Used strips and space are deducted, so the next strip item of the
                            // same material only sees what remains; the trim is not deducted in
                            // this orientation.
                            item.StripNum -= availableNumber;
                            size[isVertical] -= (thickness * availableNumber);
                        }
                    }
                    else
                    {
                        // Otherwise try the strip turned, with its length along isVertical and
                        // copies stacked along ishorizontal.
                        if (size[isVertical] >= item.Length && size[ishorizontal] - trimlb >= item.Width + (decimal)lb)
                        {
                            var thickness = item.Width + (decimal)lb;
                            var availableNumber = (int)((size[ishorizontal] - trimlb) / thickness);
                            if (availableNumber > item.StripNum && item.StripNum != -1)
                                availableNumber = item.StripNum;
                            newSize = (decimal[])size.Clone();
                            newSize[ishorizontal] = item.Width;
                            // In this orientation the trim is taken off the length axis of the
                            // remaining size.
                            size[isVertical] -= trimlb;
                            var newPart = new PartEntity
                            {
                                CWidth = (float)newSize[1],
                                Cleng = (float)newSize[0],
                                Qty = availableNumber,
                                MatName = scrapInfo.GetLabel(),
                                DetailName = string.Format("{0}", item),
                                Barcode = string.Format("{0}", item),
                                UID = Guid.NewGuid().ToString()
                            };
                            #region table part
                            needParts.Add(newPart);
                            #endregion
                            //　更新余料
                            var newBlockSiz = new BolckSize { Width = newSize[0], Height = newSize[1], OpPartEntity = new List<PartEntity> { newPart } };
                            newBoardList.Add(newBlockSiz);

                            // These strips go into the marked tree itself rather than its parent,
                            // so its list is created when missing and its own block size is
                            // cleared.
                            if (scrapInfo.MarkedTree.sawTreeBlockResults == null)
                            {
                                scrapInfo.MarkedTree.sawTreeBlockResults = new List<SawTreeBlockResult>();
                            }
                            for (int i = 0; i < availableNumber; i++)
                            {
                                var bol = new SawTreeBlockResult
                                {
                                    bolckSize = newBlockSiz,
                                    cutDirectStyle =
                                        tempMarkedTree.cutDirectStyle == CutDirectStyle.LeftRight
                                            ? CutDirectStyle.TopButton
                                            : CutDirectStyle.LeftRight,
                                    HorizontalValue = newSize[0],
                                    VerticalValue = newSize[1],
                                };
                                scrapInfo.MarkedTree.sawTreeBlockResults.Add(bol);
                                scrapInfo.MarkedTree.bolckSize = null;
                            }



                            item.StripNum -= availableNumber;
                            size[ishorizontal] -= thickness * availableNumber;
                        }
                    }
                }
            }

            return newBoardList;
        }

        /// <summary>
        /// Swaps the horizontal and vertical sense of a block and all its descendants: sizes are
        /// exchanged and isExChangeWH is toggled. TopButton becomes LeftRight, and any other
        /// direction becomes TopButton.
        /// </summary>
        private static void RotateBlockImage(SawTreeBlockResult block)
        {
            if (block.bolckSize != null)
            {
                var x = block.bolckSize.Width;
                block.bolckSize.Width = block.bolckSize.Height;
                block.bolckSize.Height = x;
                block.bolckSize.isExChangeWH = !block.bolckSize.isExChangeWH;
            }

            var x1 = block.VerticalValue;
            block.VerticalValue = block.HorizontalValue;
            block.HorizontalValue = x1;
            block.cutDirectStyle = block.cutDirectStyle == CutDirectStyle.TopButton ? CutDirectStyle.LeftRight : CutDirectStyle.TopButton;

            if (block.sawTreeBlockResults != null)
            {
                foreach (var t in block.sawTreeBlockResults)
                {
                    RotateBlockImage(t);
                }
            }
        }
        /// <summary>
        /// Parses the template once and renders it per part, exposing the part's public members as
        /// template variables; the output has one entry per part, in needParts order.
        /// </summary>
        private static List<string> ApplyPartNameTemplate(List<PartEntity> updateParts, string template)
        {

            var temMaterialTamperOperationsplate = Template.Parse(template);

            var updateTextects = new List<string>(updateParts.Count);


            foreach (var updatePart in updateParts)
            {
                var text = temMaterialTamperOperationsplate.Render(Hash.FromAnonymousObject(updatePart));
                updateTextects.Add(string.Join(",", new[] { text }));
            }
            return updateTextects;
        }
        /// <summary>
        /// Renders only remnants marked IsUsedInSaw, one entry each, in list order.
        /// </summary>
        private static List<string> ApplyXbrdTemplate(List<RenmantDto> updateParts, SawFile sawFile, string template)
        {

            var temMaterialTemplate = Template.Parse(template);

            var updateTextects = new List<string>();

            var sss = updateParts.Where(n => n.IsUsedInSaw).ToList();
            foreach (var updatePart in sss)
            {
                var text = temMaterialTemplate.Render(Hash.FromAnonymousObject(updatePart));
                updateTextects.Add((text));
            }
            return updateTextects;
        }
        /// <summary>
        /// Lists the parts placed by the nesting, then the strip parts cut from scrap space. Strip
        /// parts get sequential barcodes starting at 1, written back into their PartEntity as both
        /// Barcode and DetailName.
        /// </summary>
        private static List<PartDto> CreateUsedPartsForOutsideApp(Dictionary<string, List<ResultNestingEntity>> sawDictionaries, List<BolckSize> newBoardFromScrap)
        {
            var result = new List<PartDto>();

            foreach (var sawDictionary in sawDictionaries)
            {
                foreach (var treeMergeResult in sawDictionary.Value)
                {
                    foreach (var blockSiz in treeMergeResult.partMerge.bolckSizes)
                    {
                        foreach (var part in blockSiz.OpPartEntity)
                        {
                            // Width comes from Cleng and Height from CWidth. PartIndex is the
                            // leading number of PartId: !, <, > and comma become separators and a
                            // fixed marker text is removed, so 12<3> yields 12. int.Parse throws
                            // if that piece is not an integer.
                            var newPart = new PartDto
                            {
                                Width = part.Cleng,
                                Height = part.CWidth,
                                BarCode = part.Barcode,
                                Thickness = part.CThk,
                                Qty = part.Qty,
                                PartIndex = int.Parse(blockSiz.PartId.Replace('!', '@').Replace('<', '@').Replace('>', '@').Replace(',', '@').Replace("[Fuck]", "").Split('@').FirstOrDefault()),
                                ImageIndex = blockSiz.ImageIndex,
                                InternalPartIndex = blockSiz.InternalPartIndex,
                            };
                            result.Add(newPart);
                        }
                    }
                }
            }
            // One counter runs across all new boards, so barcodes are numbered continuously.
            var i = 1;
            foreach (var treeMergeResult in newBoardFromScrap)
            {
                foreach (var part in treeMergeResult.OpPartEntity)
                {
                    part.Barcode = $"NEW_BOARD_BARCODE_PLEASE_HARD_CODE_{i}";
                    part.DetailName = part.Barcode;
                    // Strip parts get no PartIndex, so it keeps its default value.
                    var newPart = new PartDto
                    {

                        Width = part.Cleng,
                        Height = part.CWidth,
                        BarCode = part.Barcode,
                        Thickness = part.CThk,
                        Qty = part.Qty,
                        ImageIndex = treeMergeResult.ImageIndex,
                        InternalPartIndex = treeMergeResult.InternalPartIndex,
                    };
                    result.Add(newPart);
                    i++;
                }
            }


            return result;
        }
    }
}
