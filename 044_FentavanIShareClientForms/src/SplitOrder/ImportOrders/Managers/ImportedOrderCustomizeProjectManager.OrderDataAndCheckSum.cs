/*
 * Generates a unique order version string, runs raw SQL through FreeSql against the connection
 * supplied by an IJudgeVersion, and keeps BOM checksum records that map a barcode and an
 * order-specific TEXT1 key to a PartCode. GetOrderVersion combines _codeRuleAppService serial
 * numbers with folder names already under the order path, so the returned version is higher than
 * any existing folder suffix. The SQL helpers count, load and update order rows, with the loader
 * returning one multi-table DataSet. GetCheckSum reads, updates, creates or bulk-deletes records
 * through _bomCheckSumAppService. Getlist filters DataSet tables by index and parent id, and
 * GetContour picks an MPR outer contour.
 */
using System;
using static Fentavan.Utility.Extensions.ObjectExtensions;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.Linq;
using System.Threading.Tasks;
using Fentavan.BasicSetup.CodeRules;
using Fentavan.CustomizeProject.BomCheckSums;
using Fentavan.CustomizeProject.BomCheckSumSets;
using Fentavan.IShare.Client.Forms.Shared.Scripts;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Helpers;
using static Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Helpers.MprHelperForProcess;
using Volo.Abp.DependencyInjection;
using Fentavan.Utility.IO;
using ELTATO.Version;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers
{
    public partial class ImportedOrderCustomizeProjectManager : ITransientDependency
    {
        /// <summary>
        /// 版本处理
        /// </summary>
        /// <param name="orderId"></param>
        /// <param name="orderPath"></param>
        /// <returns></returns>
        private async Task<string> GetOrderVersion(string orderId, string orderPath)
        {
            // The serial is read as the text after the last '-' of the returned string, so that
            // segment must be digits; an orderId that itself contains '-' does not disturb the
            // parse.
            var newversion = await _codeRuleAppService.GenerateOneTenantWaterNumberAsync("odv", $"{orderId}-");
            var newversions = newversion.Split('-');
            var version = int.Parse(newversions[newversions.Length - 1]);
            List<int> versions = new List<int>();
            // Seeding with 0 keeps Max from throwing when no folder matches, so for a new order
            // any generated serial above 0 is accepted at once.
            versions.Add(0);
            // Each entry's Value is treated as a folder name; only names starting with
            // "{orderId}-" count, and what remains after removing that prefix must parse as an
            // integer, e.g. "A1-3" contributes 3.
            foreach (var item in DirectoryHelper.GetDirInfo(orderPath))
            {
                if (item.Value.StartsWith(orderId + "-"))
                {
                    versions.Add(int.Parse(item.Value.Replace(orderId + "-", "")));
                }
            }
            var maxversion = versions.Max(n => n);
            // Keeps drawing serials until one exceeds every existing suffix: with folders A1-1 and
            // A1-3, generated A1-2 and A1-3 are skipped and A1-4 is returned. Each draw consumes a
            // number from the code rule.
            while (version <= maxversion)
            {
                newversion = await _codeRuleAppService.GenerateOneTenantWaterNumberAsync("odv", $"{orderId}-");
                var newversions2 = newversion.Split('-');
                version = int.Parse(newversions2[newversions2.Length - 1]);
            }

            // Returns the whole generated string, not just the parsed integer.
            return newversion;
        }

        #region 替换scriptService
        /// <summary>
        /// 检索COST_2=0 记录
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        private bool CheckLanlevikMaterialCOST_2(string orderId, IJudgeVersion version)
        {
            // Counts IDBSPP rows of the order whose COST_2 is zero; GetLanlevikMaterialEntity
            // divides LENGTH by COST_2 for IDBSPP rows, so these are rows whose divisor there
            // would be zero.
            var sql =
                @"--0订单  
					select  count(*)
                        from IDBSPP 
					where  ORDERID =@orderId and COST_2=0   
                        ";

            var freeSql = FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection);
            // The scalar count is compared through its string form, so any count other than 0
            // returns true and 0 returns false.
            return (freeSql.Ado.ExecuteScalar(sql, new { orderId })).ToString() != "0";

        }
        /// <summary>
        /// 订单导入数据源
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        private DataSet GetLanlevikMaterialEntity(string orderId, IJudgeVersion version)
        {
            // The batch holds several SELECTs and ExecuteDataSet returns one table per SELECT in
            // order. The parts SELECT keeps only IDBGPL rows whose info4 is not 'S1', ordered by
            // ID, and pads many columns with constant empty strings or zero real, bit and int
            // casts, plus a constant uniqueidentifier and a null BomOrderCreateDto. Those columns
            // therefore exist in the DataTable with a fixed type but carry no database values.
            var sql =
                @"--0订单 
                        select name as OrderId ,SOURCE,COMM
                        from PROADMIN  with(nolock)   where name =@orderId and  type = 173 
						--1部件 
						select d.ARTICLESERIES as Text2,a.OrderId,a.ID as PartId,a.TYP as DetailType,a.CPID as Cpid,a.Name1 as DetailName,a.Fleng ,a.Fwidth,a.Fthk,a.Cleng,a.Cwidth,a.Cthk,a.Rleng,a.Rwidth,a.Rthk,a.Area,a.WEIGHT as Weight,a.CNT as Cnt 
                        ,'' as  Checksum1,''as  Checksum2,a.NCNO as Ncno,a.BARCODE as Barcode,a.NC_FLAG as NCFlag,a.BOM_FLAG as BomFlag   
                        ,a.CUT_FLAG as CutFlag,a.Ispec, b.BESTELLUNG as Matcode,b.OrderID as Matid ,a.Matname,a.Matgrid,a.MATCPU as MatPrice,a.Surftid,a.Surftnam,a.Surfbid,a.Surfbnam 
                        ,a.Kms,a.INFO1 as Info1,a.INFO2 as Info2,a.INFO3 as Info3,a.INFO4 as Info4,b.comment  as Info5,cast(0 as bit) as IsDeleted,GETDATE() as CreatedTime , cast(a.MPE_TYPE as nvarchar(10)) as Info9, cast(a.MPE_TYPE as nvarchar(10)) as Info7,a.PARENT_ID as Info8 
                        ,a.NCNO as Partposstr ,a.ID_TEXT as IdText,a.TEXT1 as Text1 ,a.TEXT2 as IDBGPLTEXT2,cast( '00000000-0000-0000-0000-000000000000' as uniqueidentifier) BomOrderId,'' as Routing,'' as TagGroove
                        ,''as Prfname1,''as Prfname2,''as Prfname3,''as Prfname4,''as Prfname5,''as Prfname6,''as Prfname7,''as Prfname8,''as Prfname9,''as Prfname10,''as Prfname11,''as Prfname12
                        ,cast( 0 as real) as PrfPrice1,cast( 0 as real) as PrfPrice2,cast( 0 as real) as PrfPrice3,cast( 0 as real) as PrfPrice4,cast( 0 as real) as PrfPrice5,cast( 0 as real) as PrfPrice6,cast( 0 as real) as PrfPrice7,cast( 0 as real) as PrfPrice8,cast( 0 as real) as PrfPrice9,cast( 0 as real) as PrfPrice10,cast( 0 as real) as PrfPrice11,cast( 0 as real) as PrfPrice12
                        ,cast( 0 as real) as Prfthk1,cast( 0 as real) as Prfthk2,cast( 0 as real) as Prfthk3,cast( 0 as real) as Prfthk4,cast( 0 as real) as Prfthk5,cast( 0 as real) as Prfthk6,cast( 0 as real) as Prfthk7,cast( 0 as real) as Prfthk8,cast( 0 as real) as Prfthk9,cast( 0 as real) as Prfthk10,cast( 0 as real) as Prfthk11,cast( 0 as real) as Prfthk12
                        ,''as ProfilOrderid1,''as ProfilOrderid2,''as ProfilOrderid3,''as ProfilOrderid4,''as ProfilOrderid5,''as ProfilOrderid6,''as ProfilOrderid7,''as ProfilOrderid8,''as ProfilOrderid9,''as ProfilOrderid10,''as ProfilOrderid11,''as ProfilOrderid12
                        ,''as Prfid1,''as Prfid2,''as Prfid3,''as Prfid4,''as Prfid5,''as Prfid6,''as Prfid7,''as Prfid8,''as Prfid9,''as Prfid10,''as Prfid11,''as Prfid12,''as Info10,''as Info6
                        ,''as ProfilComment1,''as ProfilComment2,''as ProfilComment3,''as ProfilComment4,''as ProfilComment5,''as ProfilComment6,''as ProfilComment7,''as ProfilComment8,''as ProfilComment9,''as ProfilComment10,''as ProfilComment11,''as ProfilComment12
                        ,cast( 0 as real) as Prflen1,cast( 0 as real) as Prflen2,cast( 0 as real) as Prflen3,cast( 0 as real) as Prflen4,cast( 0 as real) as Prflen5,cast( 0 as real) as Prflen6,cast( 0 as real) as Prflen7,cast( 0 as real) as Prflen8,cast( 0 as real) as Prflen9,cast( 0 as real) as Prflen10,cast( 0 as real) as Prflen11,cast( 0 as real) as Prflen12
                        ,cast( 0 as real) as Drill15mmCnt,cast( 0 as real) as Drill20mmCnt,cast( 0 as real) as DrillHxnCnt,cast( 0 as real) as DrillHxpCnt,cast( 0 as real) as DrillHynCnt,cast( 0 as real) as DrillHypCnt,cast( 0 as real) as DrillL15mmCnt,cast( 0 as real) as DrillR20mmCnt,cast( 0 as int) as DrillType,cast( 0 as real) as DrillVbCnt,cast( 0 as real) as DrillVtCnt,cast( 0 as int) as EdgeCnt
                        ,''as Drill40mm1,''as Drill40mm2,''as Drill40mm3,''as Drill40mm4,''as ALLDrill1,''as ALLDrill2,''as ProfilComment7,''as ALLGrooveDE,''as ALLGrooveDistance,''as ALLGrooveEdge,''as ALLGrooveSurface,''as ALLGrooveWI,''as ALLISPassTrough
                        ,cast( 0 as real) as Area,cast( 0 as bit) as HasDrill,cast( 0 as bit) as HasDrill40mm1,cast( 0 as bit) as HasDrill40mm2,cast( 0 as bit) as HasDrill40mm3,cast( 0 as bit) as HasDrill40mm4,cast( 0 as int) as LabelDirection,cast( 0 as real) as MaxDia,cast( 0 as bit) as IsHY,cast( 0 as bit) as Isdig,cast( 0 as bit) as HasGrcutHxn,cast( 0 as bit) as HasGrcutHxp,cast( 0 as bit) as HasGrcutHyn,cast( 0 as bit) as HasGrcutHyp,cast( 0 as bit) as HasGrooveV,cast( 0 as bit) as HasZeroLineDrillH
                        ,''as Cif04,''as CncBarcode1,''as CncBarcode2,''as GrooveYX,''as ISPrfCurve,''as ISPrfZ,cast( 0 as bit) as Orientation,''as PartCode,''as ISPrfBevelEdge,null as BomOrderCreateDto
						from IDBGPL a
						left join  mat b on a.matid=b.Name 
						inner join IDBGRPS c on a.id=c.ID and a.ORDERID=c.ORDERID
						inner join IDBinfo d on d.id=c.HIGHARTID and a.ORDERID=d.ORDERID
						where a.ORDERID =@orderId and a.info4<>'S1'   order by a.ID 
						--2封边
						select a.OrderId,a.ID as PartId,a.PRFNO,a.PRFID,a.PRFNAME,b.BESTELLUNG as PrfCode,a.PRFP,a.PTYPE,a.PRFB,cast(a.PRFLEN as nvarchar(16))PRFLEN, cast(a.PRFHGT as nvarchar(16))PRFHGT,  cast(a.PRFHGTFIN as nvarchar(16))PRFHGTFIN,  cast( a.PRFTHK as nvarchar(16)) PRFTHK ,a.PRFCOL1 ,a.PRFCOL2,a.CONTLEN,GETDATE() as CreatedTime ,a.Prfws,a.STARTANGLE,a.ENDANGLE ,cast( '00000000-0000-0000-0000-000000000000'  as uniqueidentifier) BomOrderId,null as BomOrderCreateDto
						from IDBPRF a
						inner join PROFIL b on a.PRFID=b.NAME and a.PRFHGT=b.PRFHGT  and  a.PRFHGTFIN=b.THK
						where a.ORDERID =@orderId order by a.ID
						--3五金
						select OrderId,NULL RENDERP,WEIGHT,'0' as TempPartId,'0' as PartId ,CONID ,TEXT_SHORT as  NAME ,ORDER_ID as Color,TEXT_SHORT as Spec,ARTICLE_ID,cast( Round(sum(case when LENGTH=0 then Cnt else LENGTH/cast( case when ISNUMERIC(info6)=1 then info6 else '1'   end  as real) end),3) as real) as Cnt,LENGTH,WIDTH,THK,cast(CONTYPE as real)CONTYPE,COST_1,Info1,Info2,Info3,Info4,Info5,Info6,Info7,Info8,Info9,cast(sum(Cnt)as nvarchar(16)) as Info10,GETDATE() as CreatedTime ,cast( '00000000-0000-0000-0000-000000000000'  as uniqueidentifier) BomOrderId,''as CostType,''as PriceIndex,null as BomOrderCreateDto
                        from IDBPURCH
						where  ORDERID =@orderId and COST_1='1002'
						GROUP BY   OrderId ,WEIGHT,CONID ,TEXT_SHORT ,ORDER_ID ,TEXT_SHORT ,ARTICLE_ID,LENGTH,WIDTH,THK,CONTYPE,COST_1,Info1,Info2,Info3,Info4,Info5,Info6,Info7,Info8,Info9,Info10
						union all
                        select OrderId,NULL RENDERP,WEIGHT,ASSOCPART as TempPartId,ASSOCPART as PartId ,CONID ,TEXT_SHORT as  NAME ,ORDER_ID as Color,TEXT_SHORT as Spec,ARTICLE_ID,cast(Round(sum(case when LENGTH=0 then Cnt else LENGTH/cast( case when ISNUMERIC(info6)=1 then info6 else '1'   end  as real) end),3) as real)as Cnt,LENGTH,WIDTH,THK,cast(CONTYPE as real)CONTYPE,COST_1,Info1,Info2,Info3,Info4,Info5,Info6,Info7,Info8,Info9,cast(sum(Cnt)as nvarchar(16)) as Info10,GETDATE() as CreatedTime ,cast( '00000000-0000-0000-0000-000000000000'  as uniqueidentifier) BomOrderId,''as CostType,''as PriceIndex,null as BomOrderCreateDto
                        from IDBPURCH 
						where  ORDERID =@orderId and COST_1<>'1002'
						GROUP BY   OrderId,WEIGHT, ASSOCPART  ,CONID ,TEXT_SHORT ,ORDER_ID ,TEXT_SHORT ,ARTICLE_ID,LENGTH,WIDTH,THK,CONTYPE,COST_1,Info1,Info2,Info3,Info4,Info5,Info6,Info7,Info8,Info9,Info10
						union all 
						select   OrderId,case when RENDERP='' or RENDERP is NULL then '1001_2' else RENDERP end  RENDERP,0 WEIGHT,ASSOCPART as TempPartId,ASSOCPART as PartId ,CONID ,PARTNAME as  NAME ,SUPPLIER as Color, '' as Spec , ARTICLE_ID,cast( Round(sum((LENGTH/COST_2)),3)as real)as Cnt ,LENGTH,WIDTH,THK ,cast(CONTYPE as real)CONTYPE,cast(0 as real) as COST_1 ,Info1,Info2,Info3,Info4,Info5,Info6,Info7,Info8,Info9,cast(sum(Cnt)as nvarchar(16)) as Info10,GETDATE() as CreatedTime ,cast( '00000000-0000-0000-0000-000000000000'  as uniqueidentifier) BomOrderId,''as CostType,''as PriceIndex,null as BomOrderCreateDto
                        from IDBSPP 
						where  ORDERID =@orderId
						GROUP BY   OrderId, RENDERP,WEIGHT,ASSOCPART,CONID ,PARTNAME  ,SUPPLIER , ARTICLE_ID,LENGTH,WIDTH,THK ,CONTYPE,Info1,Info2,Info3,Info4,Info5,Info6,Info7,Info8,Info9,Info10  
                        SELECT * from IDBWG  with(nolock)   where orderid=@orderId 
                        select * from  IDBATT with(nolock) where ORDERID=@orderId and  DATASOURCE ='MANF' 

                        select IDBINFO.OrderId,  IDBINFO.CPID as ProductCode,articles.DESCRIPT_1 as ArtDescript1,IDBGRPS.GRPTYPE as ProductType,IDBINFO.Groupname,IDBINFO.WEIGHT as ProductWeight,
                        IDBINFO.DEPTH as ProductDepth,IDBINFO.WIDTH as ProductWidth,IDBINFO.HEIGHT as ProductHeight,IDBINFO.BOMFACTOR as ProductCnt,IDBINFO.Posstr,IDBINFO.CHECKSUM as ProductChecksum, IDBINFO.INFO1 as ProductInfo1,
                        IDBINFO.INFO2 as ProductInfo2,IDBINFO.INFO3 as ProductInfo3,IDBINFO.INFO4 as ProductInfo4,IDBINFO.INFO5 as ProductInfo5,IDBINFO.INFO6 as ProductInfo6,IDBINFO.INFO7 as ProductInfo7,
                        articles.INFO_1 as ArticlInfo1, articles.INFO_2 as ArticlInfo2,articles.INFO_3 as ArticlInfo3,articles.INFO_4 as ArticlInfo4,articles.INFO_5 as ArticlInfo5,articles.INFO_6 as ArticlInfo6,articles.INFO_7 as ArticlInfo7, 
                        GETDATE() as CreatedTime,cast( '00000000-0000-0000-0000-000000000000'  as uniqueidentifier) BomOrderId,null as BomOrderCreateDto
                        from IDBINFO  with(nolock) 
                        inner join  IDBGRPS  with(nolock) on IDBINFO.ID=IDBGRPS.ID and IDBINFO.ORDERID=IDBGRPS.ORDERID
                        left join  articles with(nolock) on idbinfo.cpid=articles.name 
                        where IDBINFO.orderid=@orderId and typ=2 and  IDBGRPS.ID=IDBGRPS.HIGHARTID and HIGHASSID=0 and ARTID=0 and ASSID=0 
                        ";
            // The database comes from version.GetDatabaseConnection, so the same orderId can be
            // read from whichever database that IJudgeVersion points to.
            var freeSql = FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection);
            // Resulting tables by index: 0 the PROADMIN order row (type 173), 1 parts, 2 edge
            // profiles, 3 hardware, 4 IDBWG, 5 IDBATT rows with DATASOURCE 'MANF', 6 top-level
            // product info. In the hardware union, IDBPURCH rows count LENGTH/info6, or Cnt when
            // LENGTH is 0, rounded to 3 places: LENGTH 2400 with info6 '1200' gives 2, and a
            // non-numeric info6 divides by 1. COST_1 '1002' rows get PartId '0'; others keep
            // ASSOCPART. IDBSPP rows count LENGTH/COST_2 and default an empty RENDERP to '1001_2'.
            var dataSet = freeSql.Ado.ExecuteDataSet(sql, new { orderId });
            return dataSet;
        }
        /// <summary>
        /// 更新Proadmin表中Status状态
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        public static void UpdateProadminEntity(string orderId, IJudgeVersion version, int status)
        {
            // The int status is formatted into the statement, while orderId is bound as a
            // parameter. Every PROADMIN row with that name is updated, with no type filter like
            // the one the loader uses.
            var sql = $" Update PROADMIN set Status={status}  where name =@orderId ";
            var freeSql = FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection);
            freeSql.Ado.ExecuteNonQuery(sql, new { orderId });
        }
        #endregion


      



        /// <summary>
        /// 删除校验和
        /// </summary>
        /// <param name="order"></param>
        private async void deleteCheckSum(string order)
        {
            // Removes records by the order value, the same deletion GetCheckSum performs when no
            // record exists for the set's CheckSumVersion.
            await _bomCheckSumAppService.BulkDeleteAsync(order);
        }

        /// <summary>
        /// 获取保存校验和
        /// </summary>
        /// <param name="order"></param>
        private async Task<string> GetCheckSum(string barcode, string order, string TEXT1, BomCheckSumSetDto bomCheckSumSet)
        {
            // Every branch below assigns PartCode before it is returned.
            string PartCode = "";//处理后生成PartCode
            // This first query filters only by CheckSumVersion, so it only tells whether any
            // record exists for that version, regardless of order or barcode.
            var bomCheckSums = await _bomCheckSumAppService.GetAllListAsync(new GetBomCheckSumsInput()
            {
                MaxResultCount = 10,
                CheckSumVersion = bomCheckSumSet.CheckSumVersion
            });

            //判断类中版本是否为空，如果空那么新条码替换旧条码
            if (bomCheckSums.Count == 0)
            {
                // With no record for the version, the order's records are bulk-deleted and the
                // list stays empty, so control falls into the lookup-and-create branch below.
                // Otherwise the list is replaced by records matching both the barcode and the key
                // order + "_" + TEXT1.
                await _bomCheckSumAppService.BulkDeleteAsync(order);
            }
            else
            {
                //查询是否有能匹配的 checksum
                bomCheckSums = await _bomCheckSumAppService.GetAllListAsync(new GetBomCheckSumsInput()
                {
                    MaxResultCount = 10,
                    CheckSum = barcode,
                    TEXT1 = order + "_" + TEXT1
                });
            }
            //类似工件存在并且checksum都不存在
            if (bomCheckSums.Count == 0)
            {
                // Fallback lookups: records sharing the key but not the barcode, and records
                // sharing the barcode under any key. Only the first returned record of each list
                // is used.
                bomCheckSums = await _bomCheckSumAppService.GetAllListAsync(new GetBomCheckSumsInput()
                {
                    MaxResultCount = 10,
                    TEXT1 = order + "_" + TEXT1
                });

                var CheckSumOldList = await _bomCheckSumAppService.GetAllListAsync(new GetBomCheckSumsInput()
                {
                    MaxResultCount = 10,
                    CheckSum = barcode
                });
                // The key already exists with a different checksum, so that record is reused
                // rather than a second one being added for the same key.
                if (bomCheckSums.Count > 0)
                {
                    if (CheckSumOldList.Count > 0)
                    {
                        // Reusing the PartCode of a record with the same barcode keeps one barcode
                        // mapped to one PartCode across orders and keys.
                        PartCode = CheckSumOldList.FirstOrDefault().PartCode;
                    }
                    else
                    {
                        //随机生成的partcode
                        PartCode = MD5Helper.GetStrMd5_16X(Guid.NewGuid().ToString());
                    }
                    //更新老的id，CheckSum，PartCode为新的 TEXT1 = order + "_" + TEXT1
                    var boomCheckSumDto = bomCheckSums.FirstOrDefault();
                    // Overwrites the existing record's CheckSum and PartCode in place, keeping its
                    // TEXT1 and CheckSumVersion unchanged.
                    await _bomCheckSumAppService.UpdateAsync(boomCheckSumDto.Id, new BomCheckSumUpdateDto()
                    {
                        CheckSum = barcode,
                        PartCode = PartCode,
                        TEXT1 = boomCheckSumDto.TEXT1,
                        CheckSumVersion = boomCheckSumDto.CheckSumVersion
                    });

                }
                else
                {
                    if (CheckSumOldList.Count > 0)
                    {
                        PartCode = CheckSumOldList.FirstOrDefault().PartCode;
                        // A new key whose barcode is already known: a record is created under the
                        // new key, carrying the known PartCode and the set's version.
                        await _bomCheckSumAppService.CreateAsync(new BomCheckSumCreateDto()
                        {
                            CheckSum = barcode,
                            PartCode = PartCode,
                            TEXT1 = order + "_" + TEXT1,
                            CheckSumVersion = bomCheckSumSet.CheckSumVersion
                        });
                    }
                    else
                    {
                        // Neither key nor barcode is known, so a fresh PartCode is derived from a
                        // new Guid through MD5Helper and stored under the new key.
                        PartCode = MD5Helper.GetStrMd5_16X(Guid.NewGuid().ToString());
                        await _bomCheckSumAppService.CreateAsync(new BomCheckSumCreateDto()
                        {
                            CheckSum = barcode,
                            PartCode = PartCode,
                            TEXT1 = order + "_" + TEXT1,
                            CheckSumVersion = bomCheckSumSet.CheckSumVersion
                        });
                    }
                }
            }
            else
            {
                // Exact barcode-and-key match: its stored PartCode is returned unchanged. Example:
                // order O1, TEXT1 P5, barcode B9 returns the code of record (B9, O1_P5); if only
                // (B7, O1_P5) exists and B9 is unknown, that record becomes B9 with a new random
                // code.
                PartCode = bomCheckSums.FirstOrDefault().PartCode;
            }

            return await Task.FromResult( PartCode);
        }

        /// <summary>
        /// 根据类型获取订单相关项
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="index"></param>
        /// <param name="parentIDBid"></param>
        /// <returns></returns>
        private static DataRow[] Getlist(DataSet ds, int index, string parentIDBid)
        {
            DataRow[] list;
            // Tables 0 and 1 and any index above 7 return all rows, and parentIDBid is not parsed.
            // Indices 2 to 7 need parentIDBid to be an integer string, or int.Parse throws.
            if (index == 0 || index == 1)
            {
                list = ds.Tables[index].Select();
            }
            //0产品
            else if (index == 2)
            {
                list = ds.Tables[index].Select($"ProductId={int.Parse(parentIDBid)}");
            }
            //1部件
            else if (index == 3)
            {
                list = ds.Tables[index].Select($"AssemblyId={int.Parse(parentIDBid)}");
            }
            //2工件
            else if (index == 4)
            {
                foreach (DataRow productRow in ds.Tables[index].Rows)
                {
                    //为空  
                    if (string.IsNullOrWhiteSpace(productRow["AssemblyId"].ToString()))
                    {

                        // Rows with a blank AssemblyId take it from the first row with the same
                        // PARTS_ID that has one. Failing that, they take it from the first row in
                        // the table that has any, and otherwise they get 0. For example, rows
                        // (PARTS_ID 7, '') and (PARTS_ID 7, 12) leave both with 12.
                        if (ds.Tables[index].Select($" AssemblyId<>'' and PARTS_ID='{productRow["PARTS_ID"].ToString()}'").Length > 0)
                        {
                            productRow["AssemblyId"] = ds.Tables[index].Select($" AssemblyId<>'' and PARTS_ID='{productRow["PARTS_ID"].ToString()}'")[0]["AssemblyId"];
                        }
                        else if (ds.Tables[index].Select($" AssemblyId<>''").Length > 0)
                        {
                            productRow["AssemblyId"] = ds.Tables[index].Select($" AssemblyId<>''")[0]["AssemblyId"];
                        }
                        else
                        {
                            productRow["AssemblyId"] = 0;
                        }
                        // Only rows filled here are marked IsPartDraw false. The fill writes into
                        // the shared DataSet, so later calls find no blanks and only filter.
                        productRow["IsPartDraw"] = false;
                    }
                }
                // Filtering runs after the fill, so rows given a borrowed AssemblyId or 0 are
                // returned for that assembly id.
                list = ds.Tables[index].Select($"AssemblyId={int.Parse(parentIDBid)}");
            }
            //3五金
            else if (index == 5)
            {
                list = ds.Tables[index].Select($"ProductId={int.Parse(parentIDBid)}");
            }
            //4封边
            else if (index == 6)
            {
                // Edge rows are matched on PARTID, hardware rows of index 7 on ID, and index 5 on
                // ProductId.
                list = ds.Tables[index].Select($"PARTID={int.Parse(parentIDBid)}");
            }
            //5西班牙五金
            else if (index == 7)
            {
                list = ds.Tables[index].Select($"ID={int.Parse(parentIDBid)}");
            }
            else
            {
                list = ds.Tables[index].Select();
            }

            return list;
        }





        private void ScriptTest()
        {
            // Compiles source text at run time through _scriptService; the compiled Script class
            // must expose ExecuteScript taking a dynamic argument.
            IScriptManager manager = _scriptService.VarLoadCode(@"using System;
                                        public class Script
                                        {
                                            public int ExecuteScript(dynamic parameter)
                                            {
                                                return parameter.a+parameter.b;
                                            }
                                        }");

            // ExpandoObject implements IDictionary<string, object>, so each added key becomes a
            // dynamic member the script reads as parameter.a and parameter.b.
            dynamic parameter = new ExpandoObject();
            ((IDictionary<string, object>)parameter).Add("a", 1);
            ((IDictionary<string, object>)parameter).Add("b", 2);
            int result = manager.ExecuteScript(parameter);//代码生成为3
        }
         

        /// <summary>
        /// 获取外轮廓
        /// </summary>
        /// <param name="processes">mpr格式列表</param>
        /// <param name="moves"></param>
        /// <returns></returns>
        private static List<Move> GetContour(List<Process> processes, List<List<Move>> moves)
        {
            //已经编辑过的位置
            List<int> editedpos = new List<int>();
            // Each process carrying an "EA" parameter contributes the integer before its first ':'
            // as a contour position already used. Positions are 1-based indexes into moves.
            foreach (var process in processes)
            {
                if (process.Parameters.ContainsKey("EA"))
                {
                    var l = process.Parameters["EA"].Split(":")[0].CastTo<int>();
                    editedpos.Add(l);
                }
            }
            // Builds the candidate positions 1 to moves.Count.
            var try1 = new List<int>();
            for (int z = 0; z < moves.Count; z++)
            {
                try1.Add(z + 1);
            }

            // Takes the first position no process references. With 3 contours and EA values
            // starting 2: and 1:, the result is 3.
            var trymin = try1.Except(editedpos).FirstOrDefault();
            // FirstOrDefault yields 0 when every position is referenced or moves is empty, and 0
            // is never a valid 1-based position, so that case throws.
            if (trymin == 0)
            {
                throw new Exception("当前MPR文件外轮廓有问题，可能与线铣轮廓重复了！");
            }

            // Converts the 1-based position back to a list index, so position 3 returns moves[2].
            return moves[trymin - 1];
        }
    }
}
