/*
 * Builds the text cut command for one saw pattern by walking a tree of cutting blocks recursively,
 * and records remnant and waste pieces in a shared list along the way. GetSawResult starts the
 * recursion at the root block. Each leaf block becomes a part, remnant or waste label with its
 * size. Each inner block joins its children's results and adds saw kerf and trim allowances to the
 * size along its cut direction. Leaf labels are written back into the block objects, parts take
 * image and internal indices from a counter held by the instance, and remnant numbers come from
 * counting entries already marked as used in the saw, so the order in which leaves are visited
 * decides the numbering.
 */
using Fentavan.DataCutritePartner.Enums;
using Fentavan.DataCutritePartner.Entity.DataModel;
using Fentavan.DataCutritePartner.Model;
using Fentavan.DataCutritePartner.Utility.SawFile;
using System;
using System.Collections.Generic;
using System.Linq;
using static Core.Text.ResourceStrings.StringDecryptor;

namespace Fentavan.DataCutting.Utility.FileCore.SawFile
{
    /// <summary>
    /// 递归锯切指令
    /// </summary>
    public class RecursiveSawCommand
    {
        #region 成员变量
        /// <summary>
        /// Threshold for child block heights in a horizontal join, or widths in a vertical one.
        /// Children below 50 count as narrow: they are moved to the back and may trigger the extra
        /// recut trim.
        /// </summary>
        private decimal limitedWidth = 50M;
        /// <summary>
        /// Root block of the cutting tree. At the top level its HorizontalValue and VerticalValue
        /// serve as the board dimensions.
        /// </summary>
        private readonly SawTreeBlockResult tree;
        private readonly SawFile sawFile;
        /// <summary>
        /// Number of entries in the saw file's part list, used as an offset when numbering parts
        /// found by entity lookup.
        /// </summary>
        private readonly int partNum;
        private readonly int _renmantIndex;
        private readonly CutImageConfig cutImageConfig;
        private readonly Board RawMaterialParam;
        /// <summary>
        /// Parts searched first by UID when resolving a block's part entities. remantStart is
        /// searched only when no match is found here.
        /// </summary>
        private readonly List<PartEntity> partEntities;
        private readonly List<PartEntity> remantStart;
        /// <summary>
        /// Key for the cutting image configuration lookup.
        /// </summary>
        private readonly string MatName;

 
        /// <summary>
        /// First header entry of the saw file, put before the running number to build each remnant
        /// code.
        /// </summary>
        public string _renmantPrefix; 
 
        /// <summary>
        /// 当前第几张板
        /// </summary>
        private int markTreeIndex;
        /// <summary>
        /// Shared with the caller and appended to during recursion. The number of entries whose
        /// IsUsedInSaw is set decides the next remnant number, so entries with that flag cleared do
        /// not advance the numbering.
        /// </summary>
        readonly List<RenmantDto> renmantDtos;
        /// <summary>
        /// 废料宽度
        /// </summary>
        private decimal WasteWidth;
        /// <summary>
        /// 配置参数
        /// </summary>
        private ConfigParameter configParameter;
        /// <summary> 内部零件索引 </summary>
        private int cmpInternalPartIndex;
        #endregion

        /// <summary>
        /// 初始化递归组合锯切指令
        /// </summary>
        /// <param name="tree"></param>
        public RecursiveSawCommand(SawTreeBlockResult tree, List<PartEntity> partEntities, List<PartEntity> remantStart, SawFile sawFile, string MatName, int markTreeIndex, List<RenmantDto> renmantDtos, ConfigParameter config)
        {
            // Internal part numbering starts at 1 and advances once per part leaf, so indices
            // follow the order in which leaves are visited.
            this.cmpInternalPartIndex = 1;

            this.MatName = MatName;
            this.tree = tree;
            this.sawFile = sawFile;
            this.partNum = sawFile.PartList.Count;
            this._renmantIndex = 0;
            // The configuration supplies the saw blade thickness and the front and rear recut
            // trims used when sizing combined blocks.
            this.sawFile.CutImageConfig.TryGetValue(this.MatName, out this.cutImageConfig);
            this.RawMaterialParam = this.sawFile.BoardList.FirstOrDefault(a => a.BoardName == this.MatName);
            // The blade thickness is the gap added between neighbouring kept children when their
            // sizes are summed.
            this.WasteWidth = (decimal)this.cutImageConfig.SawBladeSthLs;
            this.partEntities = partEntities;
            this.remantStart = remantStart;
            this._renmantPrefix = this.sawFile.PartHeader.FirstOrDefault();
            // Selects the entry in CutPattenInfos that supplies the board number and panel
            // quantity for every remnant and waste entry. Image indices are this value plus one.
            this.markTreeIndex = markTreeIndex;
            this.renmantDtos = renmantDtos;
            this.configParameter = config;
        }
        /// <summary>
        ///递归组合结果
        /// </summary>
        public RecurReturns GetSawResult()
        {
            // A TopButton root passes its horizontal value and any other root its vertical value.
            // The recursion starts with no parent at level 0.
            decimal height = this.tree.cutDirectStyle == CutDirectStyle.TopButton ? this.tree.HorizontalValue : this.tree.VerticalValue;
            return RecurOrStackCmd(tree, height, null, 0);
        }

        /// <summary>
        /// 递归、堆叠组合锯切
        /// </summary>
        /// <param name="curTreeNode">当前的树节点对象</param>
        /// <param name="height">当前的树节点对象的父级（水平组合：树节点的实际宽度 /  垂直组合：树节点的实际高度）</param> 
        /// <param name="parentTreeNode">当前的树节点的父级树节点对象</param>
        /// <param name="i">递归的层次</param>
        /// <returns></returns>
        private RecurReturns RecurOrStackCmd(SawTreeBlockResult curTreeNode, decimal height, SawTreeBlockResult parentTreeNode, int i)
        {
            decimal colLongth = 0;
            // True only when the node has two or more children. Only then is this node handed down
            // as the parent, so a chain of single children under the root still sees a null parent
            // and is sized like the root.
            var hasMultList = curTreeNode.sawTreeBlockResults?.Count > 1 ? true : false;
            var cutDirectStyle = curTreeNode.cutDirectStyle;
            string text = null;
            var returnItem = new RecurReturns();
            // A node with a block size is a leaf. Its label and size are produced here and
            // returned without looking at any children.
            if (curTreeNode.bolckSize != null)
            {
                #region
                var boxOriSize = curTreeNode.bolckSize;
                // Starting from an empty string matters below: in the part-entity branch the first
                // part fills this text and later parts are collected separately.
                text = string.Empty;

                #region  链接零件到大BLOCK
                // A non-empty PartId means the block already carries a command string, which is
                // reused as its label.
                if (!string.IsNullOrEmpty(curTreeNode.bolckSize.PartId))
                {
                    text = boxOriSize.OriStrCmd;
                    // A remnant block gets a new running number instead of its stored command.
                    if (boxOriSize.isRenamant)
                    {
                        #region  生成余料
                        var cutPattenInfo = this.sawFile.CutPattenInfos[this.markTreeIndex];
                        // BoardNum is one-based, hence the minus one when indexing BoardList.
                        var board = this.sawFile.BoardList[cutPattenInfo.BoardNum - 1];
                        int endCut = cutPattenInfo.PanelQuantity;
                        // The next number is one past the count of entries already marked as used
                        // in the saw. Example: 3 such entries give 4.
                        int curent = this.renmantDtos.Count(e => e.IsUsedInSaw) + 1;
                        text = String.Format("#{0}", curent);
                        List<string> CutRenmants = new List<string>();
                        // With a panel quantity above one, the extra stacked panels are listed as
                        // further R numbers. Example: number 4 and quantity 3 give R5 R6. With
                        // quantity 1 the list stays empty and the label is just #4.
                        for (int n = 1; n < endCut; n++)
                        {
                            CutRenmants.Add("R" + (curent + n).ToString());
                        }
                        string AllCuts = String.Join(" ", CutRenmants);
                        if (CutRenmants.Any())
                        {
                            text = text + ReadEmbeddedString(1906) + AllCuts + ReadEmbeddedString(1912);
                        }

                        CutImageConfig cutConfig = this.sawFile.CutImageConfig[this.MatName];
                        returnItem.IsReman = true;
                        // One entry is added per stacked panel, numbered consecutively from the
                        // running number, and each carries the full panel quantity as Qty.
                        for (int n = 0; n < endCut; n++)
                        {
                            RenmantDto rmantDto = new RenmantDto()
                            {
                                BoardIndex = cutPattenInfo.BoardNum,
                                MatIndex = cutConfig.MatIndex,
                                MatName = cutConfig.MatName,
                                Height = (float)boxOriSize.Height,
                                Width = (float)boxOriSize.Width,
                                Thickness = board.BoardThiness,
                                ImageIndex = this.markTreeIndex + 1,
                                RenmantCode = $"{this._renmantPrefix}{curent}",
                                Index = curent,
                                Qty = endCut,
                                RenmantType = boxOriSize.RenmantType == default(RenmantType) ? RenmantType.Original : boxOriSize.RenmantType,
                                Grain = board.Grain,
                                BatchName = this.sawFile.PartHeader.FirstOrDefault(),
                                Barcode = boxOriSize.barCode
                            };
                            renmantDtos.Add(rmantDto);
                            curent++;
                            // When waste remnants are not generated, every non-standard remnant
                            // entry is flagged as not used in the saw, so it does not advance
                            // later numbering.
                            if (!this.configParameter.isGenWastRemnant && boxOriSize.RenmantType != RenmantType.StandardRenmant)
                            {
                                rmantDto.IsUsedInSaw = false;
                            }
                        }
                        if (!this.configParameter.isGenWastRemnant && boxOriSize.RenmantType != RenmantType.StandardRenmant)
                        {
                            // Such a remnant returns with an empty text and zero size, so the
                            // parent leaves it out when joining labels.
                            return returnItem;
                        }
                        #endregion
                    }
                    else
                    {
                        // The image index is one-based, from the current pattern index. Each part
                        // leaf takes the next internal index.
                        boxOriSize.ImageIndex = this.markTreeIndex + 1;
                        boxOriSize.InternalPartIndex = this.cmpInternalPartIndex;
                        this.cmpInternalPartIndex++;
                    }
                }
                else if (boxOriSize.OpPartEntity != null)
                {
                    // Holds the labels of the second and later part entities in the block. The
                    // first entity fills text directly.
                    List<string> partTexts = new List<string>();
                    foreach (var opPart in boxOriSize.OpPartEntity)
                    {
                        // Each part entity is resolved by UID, first among the pattern's parts and
                        // then among the starting remnant parts.
                        var part = this.partEntities.FirstOrDefault(e => e.UID == opPart.UID);
                        if (part == null)
                        {
                            part = this.remantStart.FirstOrDefault(e => e.UID == opPart.UID);
                        }
                        string partText = string.Empty;
                        // A part flagged as a remnant gets a new running number and a
                        // StandardRenmant entry. Its height and width are swapped when the block
                        // is marked as exchanged.
                        if (part.isRenmain)
                        {
                            int curent = this.renmantDtos.Count(e => e.IsUsedInSaw) + 1;
                            partText = String.Format("#{0}", curent);
                            var cutPattenInfo = this.sawFile.CutPattenInfos[this.markTreeIndex];
                            var board = this.sawFile.BoardList[cutPattenInfo.BoardNum - 1];
                            CutImageConfig cutConfig = this.sawFile.CutImageConfig[this.MatName];
                            renmantDtos.Add(new RenmantDto()
                            {
                                BoardIndex = cutPattenInfo.BoardNum,
                                MatIndex = cutConfig.MatIndex,
                                MatName = cutConfig.MatName,
                                Height = boxOriSize.isExChangeWH ? (float)boxOriSize.Width : (float)boxOriSize.Height,
                                Width = boxOriSize.isExChangeWH ? (float)boxOriSize.Height : (float)boxOriSize.Width,
                                Thickness = board.BoardThiness,
                                ImageIndex = this.markTreeIndex + 1,
                                RenmantCode = $"{this._renmantPrefix}{curent}",
                                Index = curent,
                                Qty = cutPattenInfo.PanelQuantity,
                                RenmantType = RenmantType.StandardRenmant,
                                Grain = board.Grain,
                                BatchName = this.sawFile.PartHeader.FirstOrDefault(),
                                Barcode = boxOriSize.barCode
                            });
                        }
                        else
                        {
                            // Other parts are labelled by their position in partEntities, offset
                            // by the saw file's part count plus one. Example: index 2 with 10
                            // parts in the list gives 13.
                            partText = String.Format(ReadEmbeddedString(1858), this.partEntities.IndexOf(part) + this.partNum + 1);
                        }

                        // Because text starts empty, the first part takes the else branch. Every
                        // later part is formatted together with its quantity.
                        if (!string.IsNullOrEmpty(text))
                        {
                            partTexts.Add(String.Format(ReadEmbeddedString(1666), partText, part.Qty));
                        }
                        else
                        {
                            text = partText;
                            if (boxOriSize.isExChangeWH)
                            {
                                // The exchanged-dimension marker is appended only to the first
                                // part's label.
                                text += ReadEmbeddedString(1868);
                            }
                        }
                    }
                    if (partTexts.Count > 0)
                    {
                        // The first label and the joined later labels are combined into one text
                        // for the block.
                        text = String.Format(ReadEmbeddedString(1874), text, String.Join(" ", partTexts));
                    }
                    // A block with part entities counts as one part for image and internal
                    // indices, however many entities it holds.
                    boxOriSize.ImageIndex = this.markTreeIndex + 1;
                    boxOriSize.InternalPartIndex = this.cmpInternalPartIndex;
                    this.cmpInternalPartIndex++;
                }
                else
                {
                    #region  生成废料
                    // Blocks with neither a PartId nor part entities are waste. They are numbered
                    // the same way as remnants.
                    var cutPattenInfo = this.sawFile.CutPattenInfos[this.markTreeIndex];
                    var board = this.sawFile.BoardList[cutPattenInfo.BoardNum - 1];
                    int endCut = cutPattenInfo.PanelQuantity;
                    int curent = this.renmantDtos.Count(e => e.IsUsedInSaw) + 1;
                    List<string> CutRenmants = new List<string>();
                    for (int n = 1; n < endCut; n++)
                    {
                        CutRenmants.Add("R" + (curent + n).ToString());
                    }
                    string AllCuts = String.Join(" ", CutRenmants);
                    text = String.Format("#{0}", curent);
                    if (CutRenmants.Any())
                    {
                        text = text + ReadEmbeddedString(1906) + AllCuts + ReadEmbeddedString(1912);
                    }

                    CutImageConfig cutConfig = this.sawFile.CutImageConfig[this.MatName];
                    // Each entry is typed Generated. It is flagged as used in the saw only when
                    // waste remnants are generated.
                    for (int n = 0; n < endCut; n++)
                    {
                        renmantDtos.Add(new RenmantDto()
                        {
                            BoardIndex = cutPattenInfo.BoardNum,
                            MatIndex = cutConfig.MatIndex,
                            MatName = cutConfig.MatName,
                            Height = (float)boxOriSize.Height,
                            Width = (float)boxOriSize.Width,
                            Thickness = board.BoardThiness,
                            ImageIndex = this.markTreeIndex + 1,
                            RenmantCode = $"{this._renmantPrefix}{curent}",
                            Index = curent,
                            Qty = endCut,
                            RenmantType = RenmantType.Generated,
                            Grain = board.Grain,
                            BatchName = this.sawFile.PartHeader.FirstOrDefault(),
                            IsUsedInSaw = this.configParameter.isGenWastRemnant,
                            Barcode = boxOriSize.barCode
                        });
                        curent++;
                    }
                    // Without waste generation the label is cleared, so the parent omits the piece
                    // and adds no kerf for it. Its entries are still recorded.
                    if (!this.configParameter.isGenWastRemnant)
                    {
                        text = String.Empty;
                    }
                    #endregion
                }
                #endregion

                // The block is marked as a remnant if its first part entity's DetailName, or else
                // its second PartArr element, contains "R". Vertical joining then skips trims and
                // parentheses for it.
                if (boxOriSize.OpPartEntity != null)
                {
                    var part = boxOriSize.OpPartEntity.FirstOrDefault();
                    if (part != null)
                    {
                        if (part.DetailName.Contains("R"))
                        {
                            returnItem.IsReman = true;
                        }
                    }
                }
                else
                {
                    if (boxOriSize.PartArr != null)
                    {
                        if (boxOriSize.PartArr[1].Contains("R"))
                        {
                            returnItem.IsReman = true;
                        }
                    }
                }

                // The label is written back into PartId and OriStrCmd. If the same tree is
                // processed again, this block takes the PartId branch and reuses the label.
                boxOriSize.PartId = text;
                boxOriSize.OriStrCmd = text;
                returnItem.Width = curTreeNode.bolckSize.Width;
                returnItem.Height = curTreeNode.bolckSize.Height;
                returnItem.Text = text;
                #endregion
                return returnItem;
            }

            // A node with neither a block size nor children yields an empty result, which the
            // parent drops from its joined text.
            if (curTreeNode.sawTreeBlockResults == null)
            {
                return returnItem;
            }

            #region 递归锯切节点
            // Only the root, or a chain of single children under it, has a null parent. There
            // colLongth is the board extent across the cut direction; elsewhere it stays 0.
            if (parentTreeNode == null)
            {
                if (cutDirectStyle == CutDirectStyle.TopButton)
                {
                    colLongth = this.tree.VerticalValue;
                }
                else
                {
                    colLongth = this.tree.HorizontalValue;
                }
            }
            #region 级联递归的暂存变量
            List<RecurReturns> items = new List<RecurReturns>(curTreeNode.sawTreeBlockResults.Count);
            #endregion

            #region 遍历递归锯切

            foreach (var cutNode in curTreeNode.sawTreeBlockResults)
            {
                // Children are processed in order, and this order also fixes the order of remnant
                // numbers and internal part indices.
                var item = RecurOrStackCmd(cutNode, colLongth, hasMultList ? curTreeNode : parentTreeNode, i + 1);
                if (item != null)
                {
                    items.Add(item);
                }
            }  

            // The largest child height and width become the cross size for horizontal and vertical
            // joins respectively.
            decimal longthresult = items.Max(e => e.Height);
            decimal cmp = items.Max(e => e.Width);
            // At the top level the board dimensions replace the children's maxima, unless the join
            // is TopButton with more than one child and every child at the maximum height.
            // Example: heights 600, 600 keep 600, while heights 600, 400 take the tree's
            // VerticalValue.
            if (parentTreeNode == null)
            {
                int maxCount = items.Count(e => e.Height == longthresult);
                if (cutDirectStyle != CutDirectStyle.TopButton || maxCount <= 1 || maxCount != items.Count)
                {
                    longthresult = this.tree.VerticalValue;
                    cmp = this.tree.HorizontalValue;
                }
            }

            // In a horizontal join, children lower than 50 are moved behind the others before
            // sizes and labels are put together.
            if (cutDirectStyle == CutDirectStyle.TopButton && items.Min(e => e.Height) < limitedWidth)
            {
                MoveNarrowItemsBack(items);
            }

            // When there are narrow children whose sizes differ only a little, both recut trims
            // are added to the cross sizes.
            if (IsNeedRecutTrim(items, curTreeNode))
            {
                longthresult += (decimal)(this.cutImageConfig.TrimCutForFrontRecut + this.cutImageConfig.TrimCutForRearRecut);
                cmp += (decimal)(this.cutImageConfig.TrimCutForFrontRecut + this.cutImageConfig.TrimCutForRearRecut);
            }
            #endregion

            // index counts only kept children (non-empty text and not "/"). So kerf goes only
            // between kept children, and the rear trim goes to the last kept child, not to the
            // last one in the list.
            int index = 0;
            int keptCount = items.Count(e => !string.IsNullOrEmpty(e.Text) && e.Text != "/");
            foreach (var item in items)
            {
                text = item.Text;
                if (!string.IsNullOrEmpty(text) && text != "/")
                {
                    #region 水平组合
                    // Horizontal join: widths are summed along the row and the height is the
                    // common cross size. Example: kept widths 100, 200, 300 with kerf 4 and trims
                    // 5 and 5 give 5+100+4+200+4+300+5 = 618.
                    if (cutDirectStyle == CutDirectStyle.TopButton)
                    {
                        if (index != 0)
                        {
                            returnItem.Width += WasteWidth;
                        }

                        // Trims apply only when there are several children; a single child keeps
                        // its own width.
                        if (index == 0 && items.Count > 1)
                        {
                            returnItem.Width += (decimal)this.cutImageConfig.TrimCutForFrontRecut;
                        }

                        if (index == keptCount - 1 && items.Count > 1)
                        {
                            returnItem.Width += (decimal)this.cutImageConfig.TrimCutForRearRecut;
                        }
                        returnItem.Width += item.Width;
                        returnItem.Height = longthresult;
                        // A leaf lower than the row height is wrapped in parentheses. HasRotated
                        // makes sure a given result is wrapped at most once, even if it is joined
                        // again higher up.
                        if (item.CutDirect == null)
                        {
                            if (item.Height < longthresult && item.HasRotated == false)
                            {
                                text = String.Format("({0})", item.Text); ;
                                item.HasRotated = true;
                            }

                        }
                        else
                        {
                            // A child that is itself a join in the same direction is flattened.
                            // Its width is taken out and rebuilt from its own children, so their
                            // labels appear inline instead of as one group.
                            if (item.CutDirect == cutDirectStyle && item.ChildNode != null)
                            {
                                returnItem.Width -= item.Width;
                                List<string> texts = new List<string>();
                                foreach (var itemChild in item.ChildNode)
                                {
                                    text = itemChild.Text;
                                    if (string.IsNullOrEmpty(text) || text == "/")
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        // A grandchild joined in the other direction, or a
                                        // grandchild leaf lower than the row, is wrapped on its
                                        // own.
                                        if (itemChild.CutDirect != null)
                                        {
                                            if (itemChild.CutDirect != cutDirectStyle && !itemChild.HasRotated)
                                            {
                                                text = String.Format("({0})", text);
                                                itemChild.HasRotated = true;
                                            }
                                        }
                                        else
                                        {
                                            if (itemChild.Height < longthresult && itemChild.HasRotated == false)
                                            {
                                                text = String.Format("({0})", text);
                                                itemChild.HasRotated = true;
                                            }
                                        }
                                    }
                                    returnItem.Width += itemChild.Width;
                                   
                                    texts.Add(text);
                                }
                                // Kerfs are counted from the kept child texts, so children
                                // skipped for empty text add none.
                                returnItem.Width += (texts.Count - 1) * WasteWidth;
                                text = String.Join(" ", texts);
                            }
                            else
                            {
                                // A child joined in the other direction is wrapped as a whole.
                                if (item.CutDirect != cutDirectStyle && item.HasRotated==false)
                                {
                                    text = String.Format("({0})", item.Text);
                                    item.HasRotated = true;
                                }
                            }
                        }
                    }
                    #endregion
                    else
                    {
                        #region 垂直组合

                        // The vertical join mirrors the horizontal one along the height, with the
                        // width fixed to the widest child. Trims are skipped for remnant children.
                        if (index != 0)
                        {
                            returnItem.Height += WasteWidth;
                        }

                        if (index == 0 && items.Count > 1 && !item.IsReman)
                        {
                            returnItem.Height += (decimal)this.cutImageConfig.TrimCutForFrontRecut;
                        }

                        if (index == keptCount - 1 && items.Count > 1 && !item.IsReman)
                        {
                            returnItem.Height += (decimal)this.cutImageConfig.TrimCutForRearRecut;
                        }
                        returnItem.Height += item.Height;
                        returnItem.Width = cmp;
                        if (item.CutDirect == null)
                        {
                            // Leaves narrower than the column are wrapped, except those whose
                            // label starts with R or that are marked as remnants.
                            if (item.Width < cmp && item.HasRotated == false && !item.Text.StartsWith("R") && !item.IsReman)
                            {
                                text = String.Format("({0})", item.Text); ;
                                item.HasRotated = true;
                            }

                        }
                        else
                        {
                            if (item.CutDirect == cutDirectStyle && item.ChildNode != null)
                            {
                                returnItem.Height -= item.Height;
                                List<string> texts = new List<string>();
                                foreach (var itemChild in item.ChildNode)
                                {
                                    text = itemChild.Text;
                                    if (string.IsNullOrEmpty(text) || text == "/")
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        if (itemChild.CutDirect != null)
                                        {
                                            if (itemChild.CutDirect != cutDirectStyle && !itemChild.HasRotated)
                                            {
                                                text = String.Format("({0})", text);
                                                itemChild.HasRotated = true;
                                            }
                                        }
                                        else
                                        {
                                            if (itemChild.Width < cmp && itemChild.HasRotated == false)
                                            {
                                                text = String.Format("({0})", text);
                                                itemChild.HasRotated = true;
                                            }
                                        }
                                    }
                                    returnItem.Height += itemChild.Height;
                                    
                                    texts.Add(text);
                                }
                                // Example: three kept grandchildren of heights 100, 150 and 200
                                // with kerf 4 add 458.
                                returnItem.Height += (texts.Count - 1) * WasteWidth;
                                text = string.Join(" ", texts);
                            }
                            else
                            {
                                if (item.CutDirect != cutDirectStyle && item.HasRotated == false)
                                {
                                    text = String.Format("({0})", item.Text); ;
                                    item.HasRotated = true;
                                }
                            }
                        }
                        #endregion
                    }
                    // The wrapped or flattened label is stored back on the child, and the final
                    // join uses it.
                    item.Text = text;
                    index++;
                }

            }
            // Children with empty text are left out. Labels equal to "/" stay in the joined text
            // even though they added no size.
            returnItem.Text = string.Join(" ", items.Where(e => !string.IsNullOrEmpty(e.Text)).Select(e => e.Text).ToArray());
            // A node with one child passes that child's direction and children upward, so a
            // single-child wrapper does not hide a same-direction join from its parent's
            // flattening. Otherwise this node's own direction and its children are passed up.
            returnItem.CutDirect = items.Count == 1 ? items.FirstOrDefault().CutDirect : cutDirectStyle;
            returnItem.ChildNode = items.Count == 1 ? items.FirstOrDefault().ChildNode : items;
            #endregion
            return returnItem;
        }

        /// <summary>
        /// 将小于限定宽度的块与后面不小于限定宽度的块交换位置
        /// </summary>
        /// <param name="items"></param>
        private void MoveNarrowItemsBack(List<RecurReturns> items)
        {
            // Two-pointer pass: front skips children at least 50 high, rear skips children below
            // 50 or with single-part labels, and each remaining pair is swapped. Example: heights
            // 30, 80, 20, 90 become 90, 80, 20, 30. The relative order is not kept.
            int front = 0;
            int rear = items.Count - 1;
            while (front < rear)
            {
                var Item_x = items[front];
                var Item_y = items[rear];

                if (Item_x.Height >= limitedWidth)
                {
                    front++;
                    continue;
                }

                // A wide child whose label is a single part is never brought forward; it stays
                // where it is.
                if (Item_y.Height < limitedWidth || IsSinglePartText(Item_y))
                {
                    rear--;
                    continue;
                }

                items[front] = Item_y;
                items[rear] = Item_x;
                front++;
                rear--;
            }
        }

        /// <summary>
        ///  废料块需要根据切割方式重新计算余量
        /// </summary>
        /// <param name="items"></param>
        /// <param name="tree"></param>
        /// <returns></returns>
        private bool IsNeedRecutTrim(List<RecurReturns> items, SawTreeBlockResult tree)
        {
            // The trim is needed only when all of these hold: there are several children, at least
            // one is below 50 along the compared dimension (height for TopButton, width
            // otherwise), the children are not all the same size, and the largest is no more than
            // the smallest plus both trims. Example: with trims 5 and 5, heights 40 and 48 give
            // true, while 40 and 60 give false.
            if (items.Count == 1) return false;
            if (items.Min(a => tree.cutDirectStyle == CutDirectStyle.TopButton ? a.Height : a.Width) >= limitedWidth) return false;
            if (items.Count(a => (tree.cutDirectStyle == CutDirectStyle.TopButton ? a.Height : a.Width) == items.Min(b => tree.cutDirectStyle == CutDirectStyle.TopButton ? b.Height : b.Width)) == items.Count()) return false;
            if (items.Max(a => tree.cutDirectStyle == CutDirectStyle.TopButton ? a.Height : a.Width) > items.Min(a => tree.cutDirectStyle == CutDirectStyle.TopButton ? a.Height : a.Width) + (decimal)(this.cutImageConfig.TrimCutForFrontRecut + this.cutImageConfig.TrimCutForRearRecut)) return false;
            return true;
        }

        private bool IsSinglePartText(RecurReturns p)
        {
            // A label counts as a single part when it has an X and no comma.
            return !p.Text.Contains(',') && p.Text.Contains('X');
        }
    }
}
