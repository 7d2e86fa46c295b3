/*
 * Prepares order item detail DTOs while orders are imported. It merges duplicate metal-part
 * details and builds assembly data: the joined trim string, per-side edge transition codes and the
 * bitmap path. It reads machine rotation and mirror values from per-machine MPR or FXM files,
 * resolves front and back CNC barcodes, and copies MPR files under those barcodes. It also maps
 * attribute rows and edge rows onto numbered properties by reflection. Most methods change the
 * DTOs passed in; CopyOrderFile matches files against the TopUPI, BackUPI and barcode values that
 * CheckPartMprIsExist fills in, and PartFileAnalysis only writes an assembly rotation once
 * CreateAssemblyCreateDto has created the assembly DTO.
 */
using ELTATO;
using ELTATO.Helpers;
using ELTATO.Utility;
using Fentavan.Utility.Data;
using Fentavan.Utility.IO;
using ELTATO.Version;
using Fentavan.BasicSetup.UPIRules;
using Fentavan.Drawing.Core.Helpers;
using Fentavan.Drawing.Domain.Models;
using FormatHelper = Fentavan.Utility.Data.FormatHelper;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderJob.Managers;
using KMSProfViewModel = Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels.KMSProfViewModel;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Helpers;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.ViewModels;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.SplitOrder.Assemblies;
using Fentavan.SplitOrder.Edges;
using Fentavan.SplitOrder.ItemDetailEdges;
using Fentavan.SplitOrder.ItemDetailInformations;
using Fentavan.SplitOrder.ItemDetailMachineCams;
using Fentavan.SplitOrder.OrderItemDetailInfoMappings;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.OrderItems;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.Settings;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers
{
    /// <summary>
    /// Registered as transient through the ABP ITransientDependency marker, so each resolution gets
    /// a new instance; apart from the three injected services it keeps no state.
    /// </summary>
    public class ItemDetailManager : ITransientDependency
    {
        /// <summary>
        /// Localization lookup, used only to fetch the message stored when an MPR file lacks one of
        /// the flip entries.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        /// <summary>
        /// Import log writer; it gets a line whenever CheckPartMprIsExist cannot find a part's
        /// front or back MPR file.
        /// </summary>
        private readonly ILogFile _logFile;
        /// <summary>
        /// Generates UPI barcodes from UPI rules in CheckPartMprIsExist.
        /// </summary>
        private readonly EngineeringOrderManager _engineeringOrderManager;
        public ItemDetailManager(ILocalizationConfiguration l, ILogFile logFile, EngineeringOrderManager engineeringOrderManager)
        {
            _logFile = logFile;
            L = l;
            _engineeringOrderManager = engineeringOrderManager;
        }

        /// <summary>
        /// 移除沒有加工件明細的所屬子件
        /// </summary>
        /// <param name="orderItemCreateDtos"></param>
        public void RemoveOrderItemOfNotInculdeDetail(List<OrderItemCreateDto> orderItemCreateDtos)
        {
            // Drops, in place, every order item whose detail list is empty. An item whose
            // OrderItemDetailCreateDtos is null throws here instead of being removed.
            orderItemCreateDtos.RemoveAll(x => x.OrderItemDetailCreateDtos.Count == 0);
        }

        /// <summary>
        /// 金属件及金属件备用件进行组合
        /// </summary>
        /// <param name="orderItemCreateDtos"></param>
        public void CombinOrderItemDetailMetalParts(List<OrderItemCreateDto> orderItemCreateDtos, SplitOrderSettingDto setting)
        {
            // The merge runs only when the import setting resolves to OrderItemMetalType.Order.
            // With any other type, or with no order items, the details are left unmerged.
            OrderItemMetalType _metalType = OrderItemDetailTypeHelper.GetOrderItemDetailType(setting.ImportOrderSettingDto);
            if (orderItemCreateDtos.Count == 0 || _metalType != OrderItemMetalType.Order)
            {
                return;
            }
            // Candidates are metal-part details across all order items, except DetailType 44,
            // which SetSysTypeAsync also treats apart. Each candidate needs a non-null
            // ItemDetailInformationCreateDto, because the grouping key reads its ItemInfo1 to
            // ItemInfo20.
            var orderDetailItems = orderItemCreateDtos.SelectMany(x => x.OrderItemDetailCreateDtos).Where(x => x.Discriminator == "MetalPartEntity" && x.DetailType != 44).ToList();
            // Details are grouped on identity, product, assembly, size and the first twenty
            // ItemInfo values, and each group carries the summed Cnt. For example, three otherwise
            // equal details with Cnt 2, 3 and 1 form one group with Cnt 6.
            foreach (var group in orderDetailItems.GroupBy(x => new { x.Cpid, x.ArticleID, x.Unit, x.DetailName, x.TextLong, x.ProductId, x.Length, x.Width, x.Thk, x.AssemblyId, x.ItemDetailInformationCreateDto.ItemInfo1, x.ItemDetailInformationCreateDto.ItemInfo2, x.ItemDetailInformationCreateDto.ItemInfo3, x.ItemDetailInformationCreateDto.ItemInfo4, x.ItemDetailInformationCreateDto.ItemInfo5, x.ItemDetailInformationCreateDto.ItemInfo6, x.ItemDetailInformationCreateDto.ItemInfo7, x.ItemDetailInformationCreateDto.ItemInfo8, x.ItemDetailInformationCreateDto.ItemInfo9, x.ItemDetailInformationCreateDto.ItemInfo10, x.ItemDetailInformationCreateDto.ItemInfo11, x.ItemDetailInformationCreateDto.ItemInfo12, x.ItemDetailInformationCreateDto.ItemInfo13, x.ItemDetailInformationCreateDto.ItemInfo14, x.ItemDetailInformationCreateDto.ItemInfo15, x.ItemDetailInformationCreateDto.ItemInfo16, x.ItemDetailInformationCreateDto.ItemInfo17, x.ItemDetailInformationCreateDto.ItemInfo18, x.ItemDetailInformationCreateDto.ItemInfo19, x.ItemDetailInformationCreateDto.ItemInfo20 }).Select(x => new { Cpid = x.Key.Cpid, ArticleID = x.Key.ArticleID, Unit = x.Key.Unit, DetailName = x.Key.DetailName, TextLong = x.Key.TextLong, ProductId = x.Key.ProductId, Length = x.Key.Length, Width = x.Key.Width, Thk = x.Key.Thk, Cnt = x.Sum(s => s.Cnt), AssemblyId = x.Key.AssemblyId, ItemInfo1 = x.Key.ItemInfo1, ItemInfo2 = x.Key.ItemInfo2, ItemInfo3 = x.Key.ItemInfo3, ItemInfo4 = x.Key.ItemInfo4, ItemInfo5 = x.Key.ItemInfo5, ItemInfo6 = x.Key.ItemInfo6, ItemInfo7 = x.Key.ItemInfo7, ItemInfo8 = x.Key.ItemInfo8, ItemInfo9 = x.Key.ItemInfo9, ItemInfo10 = x.Key.ItemInfo10, ItemInfo11 = x.Key.ItemInfo11, ItemInfo12 = x.Key.ItemInfo12, ItemInfo13 = x.Key.ItemInfo13, ItemInfo14 = x.Key.ItemInfo14, ItemInfo15 = x.Key.ItemInfo15, ItemInfo16 = x.Key.ItemInfo16, ItemInfo17 = x.Key.ItemInfo17, ItemInfo18 = x.Key.ItemInfo18, ItemInfo19 = x.Key.ItemInfo19, ItemInfo20 = x.Key.ItemInfo20 }).ToList())
            {
                //获取重复的集合
                var repeatItems = orderDetailItems.Where(x => x.Cpid == group.Cpid && x.Unit == group.Unit && x.ArticleID == group.ArticleID && x.DetailName == group.DetailName && x.TextLong == group.TextLong && x.ProductId == group.ProductId && x.AssemblyId == group.AssemblyId && x.ItemDetailInformationCreateDto.ItemInfo1 == group.ItemInfo1 && x.ItemDetailInformationCreateDto.ItemInfo2 == group.ItemInfo2 && x.ItemDetailInformationCreateDto.ItemInfo3 == group.ItemInfo3 && x.ItemDetailInformationCreateDto.ItemInfo4 == group.ItemInfo4 && x.ItemDetailInformationCreateDto.ItemInfo5 == group.ItemInfo5 && x.ItemDetailInformationCreateDto.ItemInfo6 == group.ItemInfo6 && x.ItemDetailInformationCreateDto.ItemInfo7 == group.ItemInfo7 && x.ItemDetailInformationCreateDto.ItemInfo8 == group.ItemInfo8 && x.ItemDetailInformationCreateDto.ItemInfo9 == group.ItemInfo9 && x.Length == group.Length && x.Width == group.Width && x.Thk == group.Thk && x.ItemDetailInformationCreateDto.ItemInfo10 == group.ItemInfo10 && x.ItemDetailInformationCreateDto.ItemInfo11 == group.ItemInfo11 && x.ItemDetailInformationCreateDto.ItemInfo12 == group.ItemInfo12 && x.ItemDetailInformationCreateDto.ItemInfo13 == group.ItemInfo13 && x.ItemDetailInformationCreateDto.ItemInfo14 == group.ItemInfo14 && x.ItemDetailInformationCreateDto.ItemInfo15 == group.ItemInfo15 && x.ItemDetailInformationCreateDto.ItemInfo16 == group.ItemInfo16 && x.ItemDetailInformationCreateDto.ItemInfo17 == group.ItemInfo17 && x.ItemDetailInformationCreateDto.ItemInfo18 == group.ItemInfo18 && x.ItemDetailInformationCreateDto.ItemInfo19 == group.ItemInfo19 && x.ItemDetailInformationCreateDto.ItemInfo20 == group.ItemInfo20).ToList();

                //循环orderItemCreateDtos來對應重複的集合并移除
                foreach (var orderItem in orderItemCreateDtos)
                {
                    // repeatItems holds the group's members in flattened order. ProductId is part
                    // of the group key, so the ProductId test below is true for all members or for
                    // none. For a matching order item, every member but the last is removed and
                    // the last keeps the summed Cnt. In the example, the Cnt 2 and Cnt 3 details
                    // are removed and the Cnt 1 detail becomes 6. A group of one is unchanged,
                    // since its only member is also the last.
                    for (int i = 0; i < repeatItems.Count; i++)
                    {
                        if (orderItem.ProductId == repeatItems[i].ProductId)
                        {
                            //從第一個開始移除
                            if (i < repeatItems.Count - 1)
                            {
                                // Remove has no effect when the detail sits in another order item
                                // with the same ProductId, so the removal lands in whichever item
                                // actually holds it.
                                orderItem.OrderItemDetailCreateDtos.Remove(repeatItems[i]);
                            }
                            else//最後一個修改數量為集合總數量
                            {
                                // The survivor's count is overwritten, not added to, because
                                // group.Cnt already includes the survivor's own original count.
                                repeatItems[i].Cnt = group.Cnt;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 生成集装ASSEMBLY创建dto
        /// </summary>
        /// <param name="itemDetail"></param>
        /// <param name="kMSProfViewModels"></param>
        /// <param name="edgeCreateDtos"></param>
        public void CreateAssemblyCreateDto(OrderItemDetailCreateDto itemDetail, IJudgeVersion version, List<KMSProfViewModel> kMSProfViewModels, List<EdgeCreateDto> edgeCreateDtos)
        {
            // Any earlier AssemblyCreateDto is replaced, so TrimNext, EdgeTransition and EdgePath
            // stay unset when no profile or bitmap matches.
            itemDetail.AssemblyCreateDto = new AssemblyCreateDto();
            //生成集装str
            var result = kMSProfViewModels.Where(x => x.KMSNAME == itemDetail.Kms).OrderBy(x => x.CONTID).ToList();
            // Profiles whose KMSNAME equals the detail's Kms are joined in CONTID order, so
            // TRIMNEXT values "A" and "B" give "A_B". The joined string goes through
            // GetSubStringLength with a 500 limit. The edge transition is built only when at least
            // one profile matched.
            if (result.Any())
            {
                itemDetail.AssemblyCreateDto.TrimNext = StringExension.GetSubStringLength(string.Join("_", result.Select(x => x.TRIMNEXT)), 500);
                //生成铣轨锯信息
                itemDetail.AssemblyCreateDto.EdgeTransition = GenerateEdgeTransInfo(itemDetail, edgeCreateDtos);

            }
            //根据配置图片更改路径生成集装路径
            string path = Path.Combine(version.GetImorderPath, itemDetail.OrderId, "BITMAPS", $"{itemDetail.AssemblyId}.PNG");
            // The bitmap is looked for as <import path>/<OrderId>/BITMAPS/<AssemblyId>.PNG and
            // EdgePath is set only if that file exists. The current AssemblyId is used, and
            // ConvertItemDetailInformation shortens it at the first '-', so call order decides
            // which name is looked up.
            if (FileHelper.IsExistFile(path))
            {
                itemDetail.AssemblyCreateDto.EdgePath = path;
            }
        }

        /// <summary>
        /// 生成铣轨锯信息
        /// </summary>
        /// <param name="itemDetail"></param>
        /// <param name="edgeCreateDtos"></param>
        /// <returns></returns>
        private string GenerateEdgeTransInfo(OrderItemDetailCreateDto itemDetail, List<EdgeCreateDto> edgeCreateDtos)
        {
            string transition = string.Empty;
            // Only edges whose AssemblyId equals the detail's AssemblyId take part; with none, the
            // result is an empty string.
            var edges = edgeCreateDtos.Where(x => x.AssemblyId == itemDetail.AssemblyId).ToList();
            if (edges.Any())
            {
                // Sides are written in the order 1, 3, 4, 2, joined by colons. A side with no
                // trimmed edge adds an empty segment, so trim on sides 1 and 2 only gives a shape
                // like "xxx:::yyy".
                transition = $"{GenerateEdgeTransInfo(edges, 1)}:{GenerateEdgeTransInfo(edges, 3)}:{GenerateEdgeTransInfo(edges, 4)}:{GenerateEdgeTransInfo(edges, 2)}";
            }
            //返回数据
            return transition;
        }

        /// <summary>
        /// Builds the code for side i (1 to 4) from that side and its two cyclic neighbours. It is
        /// an optional lead character from the side's PRFB, then one character for the left
        /// neighbour and one for the right. Each character is "0", "1" or "2", so the result has
        /// two or three characters, or is empty when the side is missing or has Prfthk 0.
        /// </summary>
        private string GenerateEdgeTransInfo(List<EdgeCreateDto> edges, int i)
        {
            string leftMServer = string.Empty;
            string rightMServer = string.Empty;
            string currMServer = string.Empty;
            // If several edges share a Prfno, the first in the list is used; the same holds for
            // both neighbours.
            var currDirection = edges.Where(x => x.Prfno == i).FirstOrDefault();
            //无修边时返回空
            if (currDirection == null || currDirection.Prfthk == 0)
            {
                return string.Empty;
            }
            // The lead character is left out entirely when PRFB is "11" and is "0" otherwise.
            if (currDirection.PRFB == "11")
            {
                currMServer = "";
            }
            else
            {
                currMServer = "0";
            }
            //左起點
            var left = i - 1 == 0 ? 0 + 4 : i - 1;
            //右起點
            var right = i + 1 == 5 ? 0 + 1 : i + 1;
            // Neighbours wrap around the four sides: side 1 has left 4 and right 2, and side 4 has
            // left 3 and right 1.
            var leftDirection = edges.Where(x => x.Prfno == left).FirstOrDefault();
            var rightDirection = edges.Where(x => x.Prfno == right).FirstOrDefault();
            // Left character: "0" when the left side is missing or has Prfthk 0, and "2" when its
            // PRFP is "1". Otherwise the integer PRFP values of this side and the left side are
            // compared.
            if (leftDirection == null || leftDirection.Prfthk == 0)//左侧没有修边
            {
                leftMServer = "0";
            }
            else if (leftDirection.PRFP == "1")//左侧修边在正面
            {
                leftMServer = "2";
            }
            else
            {
                // PRFP strings are converted with FormatHelper.FormatInteger. A larger value on
                // this side gives "1", and equal values give "1" only when this side's PRFP is
                // "2". A larger value on the left gives "1" only when the left PRFP is "2".
                int currCplus = FormatHelper.FormatInteger(currDirection.PRFP);
                int leftCplus = FormatHelper.FormatInteger(leftDirection.PRFP);
                int sub = currCplus - leftCplus;
                if (sub > 0)
                {
                    leftMServer = "1";
                }
                else if (sub == 0)
                {
                    if (currDirection.PRFP == "2")
                    {
                        leftMServer = "1";
                    }
                    else
                    {
                        leftMServer = "0";
                    }
                }
                else
                {
                    if (leftDirection.PRFP == "2")
                    {
                        leftMServer = "1";
                    }
                    else
                    {
                        leftMServer = "0";
                    }
                }
            }
            // The right character uses the same outer rule as the left: "0" for a missing or
            // zero-thickness neighbour, and "2" when its PRFP is "1".
            if (rightDirection == null || rightDirection.Prfthk == 0)
            {
                rightMServer = "0";
            }
            else if (rightDirection.PRFP == "1")
            {
                rightMServer = "2";
            }
            else
            {
                // Unlike the left side, a larger value here gives "1" unless this side's PRFP is
                // "2". Equal values give "1" only when this side's PRFP is "3", and a larger value
                // on the right always gives "0".
                int currCplus = FormatHelper.FormatInteger(currDirection.PRFP);
                int rightCplus = FormatHelper.FormatInteger(rightDirection.PRFP);
                int sub = currCplus - rightCplus;
                if (sub > 0)
                {
                    if (currDirection.PRFP == "2")
                    {
                        rightMServer = "0";
                    }
                    else
                    {
                        rightMServer = "1";
                    }
                }
                else if (sub == 0)
                {
                    if (currDirection.PRFP == "3")
                    {
                        rightMServer = "1";
                    }
                    else
                    {
                        rightMServer = "0";
                    }
                }
                else
                {
                    rightMServer = "0";
                }
            }
            // Worked example: this side has PRFB "10" and PRFP "3", and both neighbours have PRFP
            // "2". The lead is "0". The left sub is 3 − 2 = 1, giving "1". The right sub is 1 and
            // this PRFP is not "2", giving "1". The result is "011".
            return $"{currMServer}{leftMServer}{rightMServer}";
        }

        /// <summary>
        /// 分析part文件
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="splitSettingDto"></param>
        public void PartFileAnalysis(OrderItemDetailCreateDto dto, SplitOrderSettingDto splitSettingDto, IJudgeVersion version)
        {
            #region 规则列表
            // These are int values; they widen to decimal in the angle arithmetic below.
            var decimal180 = 180;
            var decimal270 = 270;
            var decimal90 = 90;
            var decimalMinus90 = -90;
            var decimal360 = 360;
            #endregion
            //分析mpr文件
            if (splitSettingDto.ImportOrderSettingDto.EnableMachineRotation)
            {
                // Filled once per machine folder and assigned to the detail at the end, replacing
                // any earlier list. When EnableMachineRotation is off, the detail's list is not
                // touched.
                List<ItemDetailMachineCamCreateDto> itemDetailMachineCamCreateDtos = new();
                #region EnableMachineRotation
                string folderPath = string.Empty;
                string file = string.Empty;
                string file2 = string.Empty;
                // Two folder layouts are read. The PXM layout is <import
                // path>/<OrderId>/PXM/<port>/<machine>/ holding <OrderId><Ncno>.mpr. Otherwise the
                // FXM layout is <import path>/<OrderId>/FXM/<machine>/ holding <Ncno>.fxm next to
                // <Ncno>.mpr.
                if (splitSettingDto.ImportOrderSettingDto.IsPXM)
                {
                    folderPath = Path.Combine(version.GetImorderPath, dto.OrderId, "PXM");
                    if (DirectoryHelper.IsExistDirectory(folderPath))
                    {
                        var subFolderPort = DirectoryHelper.GetSubDirectoryInfo(folderPath);
                        foreach (var item in subFolderPort)
                        {
                            // Each subdirectory entry uses its Key as the path and its Value as
                            // the name, so the machine name becomes "port\machine".
                            var machineFile = DirectoryHelper.GetSubDirectoryInfo(item.Key);
                            foreach (var fae in machineFile)
                            {
                                var machinePath = Path.Combine(fae.Key, dto.OrderId + dto.Ncno + ".mpr");//上层路径
                                // A zero-angle DTO is added for every machine folder, even when
                                // the part's MPR file is missing there; only the barcodes, angles
                                // and mirror values depend on the file.
                                var itemDetailMachineCamCreateDto = new ItemDetailMachineCamCreateDto()
                                {
                                    MachineName = string.Format("{0}\\{1}", item.Value, fae.Value),//机台名称
                                    DrFlipX = 0,
                                    DrFlipY = 0,
                                    DrFlipZ = 0,
                                    DrRotation = 0
                                };
                                if (FileHelper.IsExistFile(machinePath))
                                {
                                    file = Path.Combine(fae.Key, dto.OrderId + dto.Ncno + ".mpr");
                                    // The back-side name swaps Ncno's first character for "2".
                                    // OrderId "A1" with Ncno "10005" gives "A110005.mpr" for the
                                    // front and "A120005.mpr" for the back. Ncno must be
                                    // non-empty, since Substring(1, Length - 1) throws on an empty
                                    // string.
                                    file2 = Path.Combine(fae.Key, $"{dto.OrderId}2{dto.Ncno.Substring(1, dto.Ncno.Length - 1)}.mpr");
                                    if (FileHelper.IsExistFile(file))
                                    {
                                        itemDetailMachineCamCreateDto.CNCBarcode1 = Path.GetFileNameWithoutExtension(file);//正
                                    }
                                    if (FileHelper.IsExistFile(file2))
                                    {
                                        itemDetailMachineCamCreateDto.CNCBarcode2 = Path.GetFileNameWithoutExtension(file2);//反
                                        // Mirror2 comes from the first ModusMir= line of the back
                                        // file with its double quotes removed.
                                        var readArrayFromFileMpr2 = FileHelper.ReadArrayFromFile(file2);
                                        foreach (var item2 in readArrayFromFileMpr2)
                                        {
                                            if (item2.Contains("ModusMir="))
                                            {
                                                itemDetailMachineCamCreateDto.Mirror2 = item2.Split("=")[1].Replace("\"", "");
                                                break;
                                            }
                                        }
                                    }
                                    // The front file is read to the end. For each of DrFlipX,
                                    // DrFlipY, DrFlipZ and ModusMir the last matching line wins,
                                    // and Mirror1 stays unset when no ModusMir line exists.
                                    var readArrayFromFile = FileHelper.ReadArrayFromFile(machinePath);
                                    bool isHaveFlipX = false, isHaveFlipY = false, isHaveFlipZ = false;
                                    foreach (var item2 in readArrayFromFile)
                                    {
                                        if (item2.Contains("DrFlipX="))
                                        {
                                            isHaveFlipX = true;
                                            // Adding 360 and taking the remainder maps values from
                                            // -360 upward into 0 to 359, so -90 becomes 270 and
                                            // 450 becomes 90.
                                            itemDetailMachineCamCreateDto.DrFlipX = (FormatHelper.FormatDecimal(item2.Split("=")[1].Replace("\"", "")) + decimal360) % decimal360;
                                        }
                                        if (item2.Contains("DrFlipY="))
                                        {
                                            isHaveFlipY = true;
                                            itemDetailMachineCamCreateDto.DrFlipY = (FormatHelper.FormatDecimal(item2.Split("=")[1].Replace("\"", "")) + decimal360) % decimal360;
                                        }
                                        if (item2.Contains("DrFlipZ="))
                                        {
                                            isHaveFlipZ = true;
                                            itemDetailMachineCamCreateDto.DrFlipZ = (FormatHelper.FormatDecimal(item2.Split("=")[1].Replace("\"", "")) + decimal360) % decimal360;
                                        }
                                        if (item2.Contains("ModusMir="))
                                        {
                                            itemDetailMachineCamCreateDto.Mirror1 = item2.Split("=")[1].Replace("\"", "");
                                        }
                                    }
                                    // Angles are adjusted only when all three flip entries were
                                    // found. Otherwise the localized message is stored, the angles
                                    // already read stay in their normalised form, and DrRotation
                                    // stays 0.
                                    if (isHaveFlipX && isHaveFlipY && isHaveFlipZ)
                                    {
                                        // When DrFlipY is 0 and DrFlipX is 180, X is reset to 0
                                        // and Y is set to 3.14. Z is remapped: 180 to 0, 0 to
                                        // -180, 270 to 90 and 90 to -90. Any other Z leaves all
                                        // three angles unchanged.
                                        if (itemDetailMachineCamCreateDto.DrFlipY == 0 && itemDetailMachineCamCreateDto.DrFlipX == decimal180 && itemDetailMachineCamCreateDto.DrFlipZ == decimal180)
                                        {
                                            itemDetailMachineCamCreateDto.DrFlipX = itemDetailMachineCamCreateDto.DrFlipX - decimal180;
                                            itemDetailMachineCamCreateDto.DrFlipY = new decimal(3.14d);
                                            itemDetailMachineCamCreateDto.DrFlipZ = itemDetailMachineCamCreateDto.DrFlipZ - decimal180;
                                        }
                                        else if (itemDetailMachineCamCreateDto.DrFlipY == 0 && itemDetailMachineCamCreateDto.DrFlipX == decimal180 && itemDetailMachineCamCreateDto.DrFlipZ == 0)
                                        {
                                            itemDetailMachineCamCreateDto.DrFlipX = itemDetailMachineCamCreateDto.DrFlipX - decimal180;
                                            itemDetailMachineCamCreateDto.DrFlipY = new decimal(3.14d);
                                            itemDetailMachineCamCreateDto.DrFlipZ = itemDetailMachineCamCreateDto.DrFlipZ - decimal180;
                                        }
                                        else if (itemDetailMachineCamCreateDto.DrFlipY == 0 && itemDetailMachineCamCreateDto.DrFlipX == decimal180 && itemDetailMachineCamCreateDto.DrFlipZ == decimal270)
                                        {
                                            itemDetailMachineCamCreateDto.DrFlipX = itemDetailMachineCamCreateDto.DrFlipX - decimal180;
                                            itemDetailMachineCamCreateDto.DrFlipY = new decimal(3.14d);
                                            itemDetailMachineCamCreateDto.DrFlipZ = decimal90;
                                        }
                                        else if (itemDetailMachineCamCreateDto.DrFlipY == 0 && itemDetailMachineCamCreateDto.DrFlipX == decimal180 && itemDetailMachineCamCreateDto.DrFlipZ == decimal90)
                                        {
                                            itemDetailMachineCamCreateDto.DrFlipX = itemDetailMachineCamCreateDto.DrFlipX - decimal180;
                                            itemDetailMachineCamCreateDto.DrFlipY = new decimal(3.14d);
                                            itemDetailMachineCamCreateDto.DrFlipZ = decimalMinus90;
                                        }
                                        //修正镜射角度是360的边界值计算
                                        if (itemDetailMachineCamCreateDto.DrFlipY > (decimal)3.14)
                                        {
                                            // A Y above 3.14 is scaled by 3.14/180, so 90 becomes
                                            // 1.57. The 3.14 set above is not scaled again,
                                            // because the test is strictly greater.
                                            itemDetailMachineCamCreateDto.DrFlipY = (itemDetailMachineCamCreateDto.DrFlipY / decimal180 * (decimal)3.14);
                                        }
                                        if (itemDetailMachineCamCreateDto.DrFlipZ < 0)
                                        {
                                            // Negative Z values from the remapping are brought
                                            // back into range: -180 becomes 180 and -90 becomes
                                            // 270. So X 180, Y 0, Z 0 ends as X 0, Y 3.14, Z 180,
                                            // and the rotation copied next is 180.
                                            itemDetailMachineCamCreateDto.DrFlipZ = (((itemDetailMachineCamCreateDto.DrFlipZ + decimal360) % decimal360));
                                        }
                                        //轮廓旋转角度==旋转角
                                        itemDetailMachineCamCreateDto.DrRotation = itemDetailMachineCamCreateDto.DrFlipZ;
                                    }
                                    else
                                    {
                                        itemDetailMachineCamCreateDto.ExceptionMessage = (string)L["SplitOrder::MPRNotConfigFlipMsg"];
                                    }
                                    // This is a case-insensitive substring check of this machine's
                                    // name inside the configured standard name. More than one
                                    // machine can match, and the last one processed sets the
                                    // assembly rotation. Nothing is written when the assembly DTO
                                    // has not been created.
                                    if (!string.IsNullOrEmpty(splitSettingDto.ImportOrderSettingDto.StandardMachineName) && splitSettingDto.ImportOrderSettingDto.StandardMachineName.ToLower().Contains(itemDetailMachineCamCreateDto.MachineName.ToLower()))
                                    {
                                        if (dto.AssemblyCreateDto != null)
                                        {
                                            dto.AssemblyCreateDto.DrRotation = itemDetailMachineCamCreateDto.DrRotation;
                                        }
                                    }
                                }
                                itemDetailMachineCamCreateDtos.Add(itemDetailMachineCamCreateDto);
                            }
                        }
                    }
                }
                else
                {
                    folderPath = Path.Combine(version.GetImorderPath, dto.OrderId, "FXM");
                    if (DirectoryHelper.IsExistDirectory(folderPath))
                    {
                        // Only the machine folders directly under FXM are listed, one level deep.
                        var subFolderPort = DirectoryHelper.GetDirInfo(folderPath);
                        foreach (var item in subFolderPort)
                        {
                            var itemDetailMachineCamCreateDto = new ItemDetailMachineCamCreateDto();
                            var machinePath = Path.Combine(item.Key, $"{dto.Ncno}.fxm");//上层路径
                            itemDetailMachineCamCreateDto.MachineName = item.Value;//机台名称
                            itemDetailMachineCamCreateDto.DrFlipX = 0;
                            itemDetailMachineCamCreateDto.DrFlipY = 0;
                            itemDetailMachineCamCreateDto.DrFlipZ = 0;
                            itemDetailMachineCamCreateDto.DrRotation = 0;
                            // Without the .fxm file the machine still gets a zero-angle DTO, but
                            // none of its MPR files are read.
                            if (FileHelper.IsExistFile(machinePath))
                            {
                                file = Path.Combine(item.Key, $"{dto.Ncno}.mpr");
                                // The back name is "2" plus Ncno without its first character, so
                                // Ncno "10005" gives "20005.mpr". These file names lack the
                                // OrderId, so OrderId is prefixed onto the barcodes instead.
                                file2 = Path.Combine(item.Key, $"2{dto.Ncno.Substring(1, dto.Ncno.Length - 1)}.mpr");
                                if (FileHelper.IsExistFile(file))
                                {
                                    itemDetailMachineCamCreateDto.CNCBarcode1 = $"{dto.OrderId}{Path.GetFileNameWithoutExtension(file)}";//正
                                    var readArrayFromFileMpr = FileHelper.ReadArrayFromFile(file);
                                    foreach (var item2 in readArrayFromFileMpr)
                                    {
                                        if (item2.Contains("ModusMir="))
                                        {
                                            itemDetailMachineCamCreateDto.Mirror1 = item2.Split("=")[1].Replace("\"", "");
                                            break;
                                        }
                                    }
                                }
                                if (FileHelper.IsExistFile(file2))
                                {
                                    itemDetailMachineCamCreateDto.CNCBarcode2 = $"{dto.OrderId}{Path.GetFileNameWithoutExtension(file2)}";//反
                                    var readArrayFromFileMpr2 = FileHelper.ReadArrayFromFile(file2);
                                    foreach (var item2 in readArrayFromFileMpr2)
                                    {
                                        if (item2.Contains("ModusMir="))
                                        {
                                            itemDetailMachineCamCreateDto.Mirror2 = item2.Split("=")[1].Replace("\"", "");
                                            break;
                                        }
                                    }
                                }
                                // The .fxm file is parsed into a PART, and rotation and
                                // orientation come from its HEADER. Orientation values are
                                // formatted to two decimals before conversion, so 1.5708 is stored
                                // as 1.57. A parse failure leaves the angles at 0 and records the
                                // exception message.
                                OperationResult operationResult = GetPartFxmEntity(machinePath);
                                if (operationResult.ResultType == OperationResultType.Success)
                                {
                                    var part = (PART)operationResult.Data;
                                    itemDetailMachineCamCreateDto.DrRotation = part.HEADER.ROTATION.ToString().ConvertTo<decimal>();
                                    itemDetailMachineCamCreateDto.DrFlipX = part.HEADER.ORIENTATION.X.ToString(".00").ConvertTo<decimal>();
                                    itemDetailMachineCamCreateDto.DrFlipY = part.HEADER.ORIENTATION.Y.ToString(".00").ConvertTo<decimal>();
                                    itemDetailMachineCamCreateDto.DrFlipZ = part.HEADER.ORIENTATION.Z.ToString(".00").ConvertTo<decimal>();
                                }
                                else
                                {
                                    itemDetailMachineCamCreateDto.ExceptionMessage = operationResult.Message;
                                }
                                if (!string.IsNullOrEmpty(splitSettingDto.ImportOrderSettingDto.StandardMachineName) && splitSettingDto.ImportOrderSettingDto.StandardMachineName.ToLower().Contains(itemDetailMachineCamCreateDto.MachineName.ToLower()))
                                {
                                    if (dto.AssemblyCreateDto != null)
                                    {
                                        dto.AssemblyCreateDto.DrRotation = itemDetailMachineCamCreateDto.DrRotation;
                                    }
                                }
                            }
                            itemDetailMachineCamCreateDtos.Add(itemDetailMachineCamCreateDto);
                        }
                    }
                }
                #endregion

                #region EnableNoMprGenerateEdgeProgram
                // With EnableNoMprGenerateEdgeProgram, one "StandardMpr" entry with empty barcodes
                // and zero angles is added when no machine folder produced an entry. This includes
                // the case where the PXM or FXM folder does not exist.
                if (splitSettingDto.ImportOrderEdgeProcessSettingDto.EnableNoMprGenerateEdgeProgram)
                {
                    if (itemDetailMachineCamCreateDtos.Count == 0)
                    {
                        itemDetailMachineCamCreateDtos.Add(new ItemDetailMachineCamCreateDto()
                        {
                            CNCBarcode1 = string.Empty,
                            CNCBarcode2 = string.Empty,
                            MachineName = "StandardMpr",
                            DrFlipX = 0,
                            DrFlipY = 0,
                            DrFlipZ = 0,
                            DrRotation = 0,
                            DrZeroLine = 0,
                            ExceptionMessage = string.Empty
                        });
                    }
                }
                #endregion

                dto.ItemDetailMachineCamCreateDtos = itemDetailMachineCamCreateDtos;
            }
        }

        /// <summary>
        /// 获取Part文件实体
        /// </summary>
        /// <param name="fxmFile"></param>
        /// <returns></returns>
        private OperationResult GetPartFxmEntity(string fxmFile)
        {
            // The result starts as Success and is downgraded only when an exception is caught, so
            // callers must check ResultType before casting Data to PART. The FileParameter passed
            // in is a new default instance.
            OperationResult operationResult = new OperationResult(OperationResultType.Success);
            try
            {
                operationResult.Data = Fentavan.Drawing.ProcessFileFactory.ConvertFxmAndMprFile(fxmFile, new Fentavan.Drawing.ViewModels.FileParameter());
            }
            catch (Exception ex)
            {
                operationResult.ResultType = OperationResultType.Error;
                operationResult.Message = ex.Message;
            }
            return operationResult;
        }

        /// <summary>
        /// 检查PART里面的mpr文件是否存在
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="splitSettingDto"></param>
        public void CheckPartMprIsExist(OrderItemDetailCreateDto dto, SplitOrderSettingDto splitSettingDto, UPIRuleDto topRule = null, UPIRuleDto backRule = null)
        {
            string partTopMpr = string.Empty;
            string partBackMpr = string.Empty;
            // The two layouts nest differently under MPRPath. PXM uses
            // <MPRPath>/<OrderId>/<StandardMachineName>/, and otherwise
            // <MPRPath>/<StandardMachineName>/<OrderId>/ is used. In both, the front file is
            // <OrderId><Ncno>.mpr and the back file swaps Ncno's first character for "2".
            if (splitSettingDto.ImportOrderSettingDto.IsPXM)
            {
                partTopMpr = Path.Combine(splitSettingDto.ImportOrderSettingDto.MPRPath, dto.OrderId, splitSettingDto.ImportOrderSettingDto.StandardMachineName, $"{dto.OrderId}{dto.Ncno}.mpr");
                partBackMpr = Path.Combine(splitSettingDto.ImportOrderSettingDto.MPRPath, dto.OrderId, splitSettingDto.ImportOrderSettingDto.StandardMachineName, $"{dto.OrderId}2{dto.Ncno.Substring(1, dto.Ncno.Length - 1)}.mpr");
            }
            else
            {
                partTopMpr = Path.Combine(splitSettingDto.ImportOrderSettingDto.MPRPath, splitSettingDto.ImportOrderSettingDto.StandardMachineName, dto.OrderId, $"{dto.OrderId}{dto.Ncno}.mpr");
                partBackMpr = Path.Combine(splitSettingDto.ImportOrderSettingDto.MPRPath, splitSettingDto.ImportOrderSettingDto.StandardMachineName, dto.OrderId, $"{dto.OrderId}2{dto.Ncno.Substring(1, dto.Ncno.Length - 1)}.mpr");
            }
            if (FileHelper.IsExistFile(partTopMpr))
            {
                // With EnableNonRectangularEdgeProgram, IrregularDetect.IsIrregularStock runs on
                // the front file with 5 as its second argument. Ispec is set to "99" when it
                // returns true and is otherwise left as it was.
                if (splitSettingDto.ImportOrderEdgeProcessSettingDto.EnableNonRectangularEdgeProgram)
                {
                    if (IrregularDetect.IsIrregularStock(partTopMpr, 5)) dto.Ispec = "99";
                }
                // TopUPI keeps the file name, which CopyOrderFile later matches MPR files against.
                // CncBarcode1 starts as the same name and is replaced by the rule-generated UPI
                // only when a rule is given and the call returns non-null.
                dto.TopUPI = Path.GetFileNameWithoutExtension(partTopMpr);
                dto.CncBarcode1 = dto.TopUPI;
                if (topRule != null)
                {
                    var upi = _engineeringOrderManager.UpiGeneratesAsync(topRule, dto.OrderId, dto.Ncno, "1");
                    if (upi != null) dto.CncBarcode1 = upi;
                }
            }
            else
            {
                // A missing front file is only logged; TopUPI and CncBarcode1 keep whatever values
                // they already had.
                _logFile.WriteImportLogsFile(string.Format("找不到对应的正面条码，路径是{0}", partTopMpr), true);
            }
            if (FileHelper.IsExistFile(partBackMpr))
            {
                dto.BackUPI = Path.GetFileNameWithoutExtension(partBackMpr);
                dto.CncBarcode2 = dto.BackUPI;
                if (backRule != null)
                {
                    // The back UPI is generated with the back-side number ("2" plus Ncno without
                    // its first character) in place of Ncno.
                    var upi = _engineeringOrderManager.UpiGeneratesAsync(backRule, dto.OrderId, "2" + dto.Ncno.Substring(1, dto.Ncno.Length - 1), "1");
                    if (upi != null) dto.CncBarcode2 = upi;
                }
            }
            else
            {
                // A missing back file is logged the same way, and BackUPI and CncBarcode2 are left
                // untouched.
                _logFile.WriteImportLogsFile(string.Format("找不到对应的反面条码，路径是{0}", partBackMpr), true);
            }
        }

        /// <summary>
        /// 复制订单文件
        /// </summary>
        /// <param name="orderDirectory"></param>
        /// <param name="detailCreateDtos"></param>
        public void CopyOrderFile(string orderDirectory, List<OrderItemDetailCreateDto> detailCreateDtos)
        {
            // Walks the tree depth-first, handling subdirectories before this directory's own
            // files. A directory that does not exist is ignored without logging.
            if (DirectoryHelper.IsExistDirectory(orderDirectory))
            {
                var subPath = DirectoryHelper.GetDirInfo(orderDirectory);
                foreach (var item in subPath)
                {
                    CopyOrderFile(item.Key, detailCreateDtos);
                }
                var fileInfo = FileHelper.GetAllFile(orderDirectory, "*.*");
                foreach (var item in fileInfo)
                {
                    var suffix = Path.GetExtension(item.Key);
                    // Only files whose extension is exactly ".mpr" are handled. The comparison is
                    // case-sensitive, so ".MPR" files are skipped.
                    if (suffix== ".mpr")
                    {
                        string dirPath= Path.GetDirectoryName(item.Key);
                        string fileName=Path.GetFileNameWithoutExtension(item.Key);

                        // Each detail whose TopUPI equals this file's name gets a copy named after
                        // its CncBarcode1 in the same folder, and BackUPI works the same way with
                        // CncBarcode2. A file shared by several details is copied once for each of
                        // them.
                        var orderItemDetails = detailCreateDtos.Where(w => w.TopUPI == fileName).ToList();
                        foreach (var orderItemDetail in orderItemDetails)
                        {
                            var copyPath = Path.Combine(dirPath, $"{orderItemDetail.CncBarcode1}{suffix}");
                            FileHelper.CopyFile(item.Key, copyPath, false);
                        }

                        var orderItemDetails2 = detailCreateDtos.Where(w => w.BackUPI == fileName).ToList();
                        foreach (var orderItemDetail in orderItemDetails2)
                        {
                            var copyPath = Path.Combine(dirPath, $"{orderItemDetail.CncBarcode2}{suffix}");
                            FileHelper.CopyFile(item.Key, copyPath, false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 转换明细信息
        /// </summary>
        /// <param name="dattViewModelList"></param>
        /// <param name="orderItemDetailInfoMappingDtos"></param>
        /// <param name="itemDetail"></param>
        /// <param name="auditSettingDto"></param>
        /// <param name="settingDto"></param>
        /// <returns></returns>
        public ItemDetailInformationCreateDto ConvertItemDetailInformation(List<DattViewModel> dattViewModelList, IReadOnlyList<OrderItemDetailInfoMappingDto> orderItemDetailInfoMappingDtos, OrderItemDetailCreateDto itemDetail, AuditingSettingDto auditSettingDto, SplitOrderSettingDto settingDto)
        {
            // Attribute rows belong to the detail when their Id is a prefix of its full
            // AssemblyId, before the trimming at the end of this method. A null or empty
            // AssemblyId matches no rows.
            var itemDetailDattViewModelList = dattViewModelList.Where(s =>
                                        !string.IsNullOrEmpty(itemDetail.AssemblyId) && itemDetail.AssemblyId.StartsWith(s.Id)).ToList();
            var detailInformation = new ItemDetailInformationCreateDto();
            // All ItemInfo values are set by reflection, so ItemDetailInformationCreateDto must
            // declare each ItemInfo property reached, up to ItemInfo60, with a type that accepts
            // ATT_VALUE. A missing property makes GetProperty return null and SetValue throw.
            Type type = detailInformation.GetType();
            #region 生产数据属性值
            //获取生产数据属性值()
            if (orderItemDetailInfoMappingDtos.Count == 0)
            {
                // Without mappings, the matched rows fill ItemInfo1, ItemInfo2 and so on in list
                // order, capped at 60. Three rows fill ItemInfo1 to ItemInfo3 and leave the rest
                // unset.
                for (int i = 1; i <= itemDetailDattViewModelList.Count; i++)
                {
                    if (i > 60)
                    {
                        break;
                    }
                    type.GetProperty("ItemInfo" + i.ToString()).SetValue(detailInformation, itemDetailDattViewModelList[i - 1].ATT_VALUE);
                }
            }
            else
            {
                // With mappings, each sequence from 1 to 60 that has a mapping takes the ATT_VALUE
                // of the first matched row whose ATT equals the mapping's AttName, or null when no
                // row matches. Sequences without a mapping stay unset, and when several mappings
                // share a Sequence the first is used.
                for (int i = 1; i <= 60; i++)
                {
                    var orderItemDetailInfoMapping = orderItemDetailInfoMappingDtos.Where(x => x.Sequence == i).FirstOrDefault();
                    if (orderItemDetailInfoMapping == null)
                    {
                        continue;
                    }
                    // Remedy case: IsRemedyOrderJoinHardware is on and RemedyOrderField names this
                    // slot, e.g. "ItemInfo7" for sequence 7 after RemovePreFix. The value is then
                    // first looked for among rows whose Id is a suffix of AssemblyId, with the
                    // prefix-matched rows as fallback. Every other slot uses the prefix-matched
                    // rows as usual.
                    if (auditSettingDto.IsRemedyOrderJoinHardware)
                    {
                        var remedyField = settingDto.ImportOrderSettingDto.RemedyOrderField;
                        if (!string.IsNullOrEmpty(remedyField))
                        {
                            if (remedyField.RemovePreFix("ItemInfo") == i.ToString())
                            {
                                var remedyFieldData = dattViewModelList.Where(s =>
                                !string.IsNullOrEmpty(itemDetail.AssemblyId) && itemDetail.AssemblyId.EndsWith(s.Id)).ToList()
                                .FirstOrDefault(x => x.ATT == orderItemDetailInfoMapping.AttName);
                                if (remedyFieldData != null)
                                {
                                    type.GetProperty("ItemInfo" + i.ToString()).SetValue(detailInformation, remedyFieldData.ATT_VALUE);
                                }
                                else
                                {
                                    type.GetProperty("ItemInfo" + i.ToString()).SetValue(detailInformation, itemDetailDattViewModelList.FirstOrDefault(x => x.ATT == orderItemDetailInfoMapping.AttName)?.ATT_VALUE);
                                }
                            }
                            else
                            {
                                type.GetProperty("ItemInfo" + i.ToString()).SetValue(detailInformation, itemDetailDattViewModelList.FirstOrDefault(x => x.ATT == orderItemDetailInfoMapping.AttName)?.ATT_VALUE);
                            }
                        }
                        else
                        {
                            type.GetProperty("ItemInfo" + i.ToString()).SetValue(detailInformation, itemDetailDattViewModelList.FirstOrDefault(x => x.ATT == orderItemDetailInfoMapping.AttName)?.ATT_VALUE);
                        }
                    }
                    else
                    {
                        type.GetProperty("ItemInfo" + i.ToString()).SetValue(detailInformation, itemDetailDattViewModelList.FirstOrDefault(x => x.ATT == orderItemDetailInfoMapping.AttName)?.ATT_VALUE);
                    }
                }
            }
            #endregion
            // AssemblyId is shortened in place to the text between the first and second '-':
            // "P1-A7" becomes "A7" and "P1-A7-B" also becomes "A7". Calling the method again on
            // the same detail would match rows against the shortened Id.
            if (!string.IsNullOrEmpty(itemDetail.AssemblyId) && itemDetail.AssemblyId.Contains("-"))
            {
                itemDetail.AssemblyId = itemDetail.AssemblyId.Split("-")[1];
            }
            return detailInformation;
        }

        /// <summary>
        /// 转换边列表
        /// </summary>
        /// <param name="edgeCreateDtos"></param>
        /// <param name="varList"></param>
        /// <param name="orderItemDetailCreateDto"></param>
        /// <returns></returns>
        public ItemDetailEdgeCreateDto ConvertEdgeList(List<EdgeCreateDto> edgeCreateDtos, List<IDBVarViewModel> varList, OrderItemDetailCreateDto orderItemDetailCreateDto)
        {
            var itemDetailEdge = new ItemDetailEdgeCreateDto();
            // Edge properties are numbered and set by reflection, so ItemDetailEdgeCreateDto must
            // declare every name used for each Prfno reached.
            Type type = itemDetailEdge.GetType();
            var moveX = 1;
            float floatValue = 0;
            // Prfno values are walked from 1 upward. The loop stops at the first number with no
            // edge or after 100, so a gap ends it: edges 1, 2 and 4 fill only slots 1 and 2. When
            // several edges share a Prfno, the first one found is used.
            while (moveX <= 100)
            {
                var edge = edgeCreateDtos.Where(s => s.Prfno == moveX).FirstOrDefault();
                if (edge == null)
                {
                    break;
                }
                // PRFBESTELLUNG, PRFPRODUCER and PRFCOL are written only for slots 1 to 4. Prfid,
                // Prfname, ProfilOrderid and ProfilComment are written for 1 to 12, and PrfThk and
                // Scplusstaer for every slot reached.
                if (moveX <= 4)
                {
                    type.GetProperty("PRFBESTELLUNG" + moveX.ToString()).SetValue(itemDetailEdge, edge.PRFBESTELLUNG);
                    type.GetProperty("PRFPRODUCER" + moveX.ToString()).SetValue(itemDetailEdge, edge.PRFPRODUCER);
                    type.GetProperty("PRFCOL" + moveX.ToString()).SetValue(itemDetailEdge, edge.ProfilPrfcol);
                }
                if (moveX <= 12)
                {
                    type.GetProperty("Prfid" + moveX.ToString()).SetValue(itemDetailEdge, edge.Prfid);
                    type.GetProperty("Prfname" + moveX.ToString()).SetValue(itemDetailEdge, edge.Prfname);
                    type.GetProperty("ProfilOrderid" + moveX.ToString()).SetValue(itemDetailEdge, edge.ProfilOrderid);
                    type.GetProperty("ProfilComment" + moveX.ToString()).SetValue(itemDetailEdge, edge.ProfilComment);
                }
                type.GetProperty("PrfThk" + moveX.ToString()).SetValue(itemDetailEdge, edge.Prfthk);
                #region Cplusstaer
                // Without variables, CPLUSSTAER is parsed as a float, and TryParse gives 0 when
                // parsing fails. It is also copied into the edge's SCPLUSSTAER, so the input edge
                // object is changed.
                if (varList.Count == 0)
                {
                    float.TryParse(edge.CPLUSSTAER, out floatValue);
                    edge.SCPLUSSTAER = edge.CPLUSSTAER;
                    type.GetProperty("Scplusstaer" + moveX.ToString()).SetValue(itemDetailEdge, floatValue);
                }
                else
                {
                    // With variables, SCPLUSSTAER is read as a variable name: "$" signs are
                    // removed and the name is looked up case-insensitively among variables whose
                    // Id equals the detail's ProductId. "$Gap" with a variable GAP of "1.5" gives
                    // 1.5 and sets SCPLUSSTAER to "1.5". An unknown name gives 0 and sets
                    // SCPLUSSTAER to null.
                    if (!string.IsNullOrEmpty(edge.SCPLUSSTAER))
                    {
                        edge.SCPLUSSTAER = edge.SCPLUSSTAER.Replace("$", "");
                        var currcplusstaer = varList.Where(x => x.Id == orderItemDetailCreateDto.ProductId && x.NAME.ToLower() == edge.SCPLUSSTAER.ToLower()).Select(x => x.VARVAL).FirstOrDefault();
                        float.TryParse(currcplusstaer, out floatValue);
                        edge.SCPLUSSTAER = currcplusstaer;
                    }
                    // floatValue is shared across iterations. When SCPLUSSTAER is empty, this slot
                    // gets the value left by the previous edge, or 0 for the first edge.
                    type.GetProperty("Scplusstaer" + moveX.ToString()).SetValue(itemDetailEdge, floatValue);
                }
                #endregion
                moveX++;
            }
            return itemDetailEdge;
        }

        /// <summary>
        /// 设置类型
        /// </summary>
        /// <param name="orderItemDetail"></param>
        public void SetSysTypeAsync(OrderItemDetailCreateDto orderItemDetail)
        {
            // Metal parts with DetailType 44 get SysType 7, other metal parts get 8, and every
            // non-metal detail gets 3.
            if (orderItemDetail.Discriminator == "MetalPartEntity")
            {
                if (orderItemDetail.DetailType == 44)
                {
                    orderItemDetail.SysType = 7;
                }
                else
                {
                    orderItemDetail.SysType = 8;
                }
            }
            else
            {
                orderItemDetail.SysType = 3;
            }
        }
    }
}
