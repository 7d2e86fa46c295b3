/*
 * Defines plain data classes for a sales order design payload. The payload bundles partner and
 * auditor order records, requested tool types, a tree of parametric models, a catalog of texture
 * and model resources, and the design's room list. Three lookups on SalesOrderCreateFileDto
 * resolve references inside that payload: an ObsBrandGoodId to its entry in Resource.Models or
 * Resource.Textures, and a RoomId to its room in DesignData. SalesOrderKuJiaLeQuoteDto reuses the
 * model tree and resource types without the order data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fentavan.Intergration.Domain.Shared.SalesOrders;


namespace Fentavan.SalesOrder.SalesOrders
{
    /// <summary>
    /// The three lookups below expect Resource or DesignData to be set before they are called; only
    /// the lists inside those objects are checked for null.
    /// </summary>
    public class SalesOrderCreateFileDto
    {
        /// <summary>
        ///  生产单ID
        /// </summary>
        public Guid FactoryOrderId { get; set; }

        /// <summary>
        /// 伙伴者单信息
        /// </summary>
        public Partnerorder PartnerOrder { get; set; }

        /// <summary>
        /// 审核者单信息
        /// </summary>
        public Auditorder AuditOrder { get; set; }

        /// <summary>
        /// 15：展开图  64：报价单   1：算料单
        /// </summary>
        public int[] ToolTypes { get; set; }

        /// <summary>
        /// 参数化模型
        /// </summary>
        public List<SalesOrderKuJiaLeParamModel> ParamModel { get; set; }

        /// <summary>
        /// This is the catalog searched by GetResourceModelsByObsBrandGoodId and
        /// GetResourceTexturesByObsBrandGoodId.
        /// </summary>
        public SalesOrderKuJiaLeResource Resource { get; set; }

        /// <summary>
        /// DesignData
        /// </summary>
        public DesignData DesignData { get; set; }

        /// <summary>
        /// Returns null for a null or empty id or a null Models list. Otherwise it returns the
        /// first entry whose ObsBrandGoodId equals the id by ordinal, case-sensitive comparison, or
        /// null when none matches. With Models holding entries "a", "b", "a", asking for "a"
        /// returns the first of the two.
        /// </summary>
        public SalesOrderKuJiaLeResourceModels GetResourceModelsByObsBrandGoodId(string obsBrandGoodId)
        {
            // An empty id returns null before any list is touched, so an entry whose
            // ObsBrandGoodId is empty can never be found.
            if (obsBrandGoodId.IsNullOrEmpty())
            {
                return null;
            }
            if (this.Resource.Models != null)
            {
                return this.Resource.Models.FirstOrDefault(x => x.ObsBrandGoodId == obsBrandGoodId);   
            }
            
            return null;
        }
        
        /// <summary>
        /// Runs the same steps as GetResourceModelsByObsBrandGoodId over Resource.Textures. The
        /// result type is the same because textures and models share
        /// SalesOrderKuJiaLeResourceModels.
        /// </summary>
        public SalesOrderKuJiaLeResourceModels GetResourceTexturesByObsBrandGoodId(string obsBrandGoodId)
        {
            if (obsBrandGoodId.IsNullOrEmpty())
            {
                return null;
            }
            if (this.Resource.Textures != null)
            {
                return this.Resource.Textures.FirstOrDefault(x => x.ObsBrandGoodId == obsBrandGoodId);      
            }
           
            return null;
        }

        /// <summary>
        /// Returns null for a null or empty id or a null RoomDataList. Otherwise it returns the
        /// first room whose RoomId equals roomId exactly (case-sensitive), so a param model's
        /// RoomId can be passed here to find its room.
        /// </summary>
        public RoomDataList GetRoomByRoomId(string roomId)
        {
            if (roomId.IsNullOrEmpty())
            {
                return null;
            }

            if (this.DesignData.RoomDataList != null)
            {
                return this.DesignData.RoomDataList.FirstOrDefault(x => x.RoomId == roomId);
            }
          
            return null;
        }
        
    }

    /// <summary>
    /// Holds the room list that GetRoomByRoomId searches.
    /// </summary>
    public class DesignData
    {
        /// <summary>
        ///设计方案名称
        /// </summary>
        public string DesignName { get; set; }
     
        /// <summary>
        /// 空间列表
        /// </summary>
        public List<RoomDataList> RoomDataList { get; set; }

        /// <summary>
        /// 已经废弃
        /// </summary>
        public List<Guid> ParamModelIds { get; set; }
        
        /// <summary>
        ///成品套餐等级，普通价格：Normal=0，套餐1：1，套餐2：2
        /// </summary>
        public string LevelIndex { get; set; }
        
       
    }
    
    /// <summary>
    /// This is one element of DesignData.RoomDataList, matched on RoomId by GetRoomByRoomId.
    /// </summary>
    public class RoomDataList
    {
        /// <summary>
        /// 空间id
        /// </summary>
        public string RoomId { get; set; }
       
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
    
    }

    
    /// <summary>
    /// 伙伴者-单
    /// </summary>
    public class Partnerorder
    {
        /// <summary>
        /// 单号
        /// </summary>
        public string OrderCode { get; set; }
        
        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerName { get; set; }
        
        /// <summary>
        /// 电话
        /// </summary>
        public string Telephone { get; set; }
        
        /// <summary>
        /// 性别
        /// </summary>
        public string Sex { get; set; }
        
        /// <summary>
        /// 客户地域
        /// </summary>
        public string CustomerArea { get; set; }
      
        /// <summary>
        /// 详细地址
        /// </summary>
        public string DetailAddress { get; set; }
       
        /// <summary>
        /// 来源
        /// </summary>
        public string Source { get; set; }
       
        /// <summary>
        /// 来源备注
        /// </summary>
        public string SourceRemark { get; set; }
     
        /// <summary>
        /// 合同备注
        /// </summary>
        public string Remark { get; set; }
       
        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }
    
        /// <summary>
        /// 规模
        /// </summary>
        public string Size { get; set; }
      
        /// <summary>
        /// 房屋状态
        /// </summary>
        public string HouseStatus { get; set; }
      
        /// <summary>
        /// 房屋型号
        /// </summary>
        public string HouseModel { get; set; }
       
        /// <summary>
        /// 下单时间
        /// </summary>
        public string OrderTime { get; set; }
       
        /// <summary>
        /// 是否需要定金
        /// </summary>
        public string NeedDeposit { get; set; }
       
        /// <summary>
        /// 装修预算
        /// </summary>
        public string DecoBudget { get; set; }
     
        /// <summary>
        /// 当前节点key
        /// </summary>
        public string CurrentNodeKey { get; set; }
        
        /// <summary>
        /// 作废
        /// </summary>
        public string Discard { get; set; }
        
        /// <summary>
        /// 作废原因
        /// </summary>
        public string DiscardReason { get; set; }
        
        /// <summary>
        /// 严格按照锁单时间降序，同一时间的方案，按照设计师ObsUserId拼接到设计方案key中
        /// </summary>
        public string Location { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateTime { get; set; }

        /// <summary>
        /// 设计师OBS平台UserId
        /// </summary>
        public string ObsDesignerUserId { get; set; }

        /// <summary>
        /// 设计师姓名
        /// </summary>
        public string DesignerName { get; set; }

        /// <summary>
        /// 门店名称
        /// </summary>
        public string StoreName { get; set; }

        /// <summary>
        /// 门店地址
        /// </summary>
        public string StoreAddress { get; set; }

        /// <summary>
        /// 门店具体地址
        /// </summary>
        public string StoreSpecificAddress { get; set; }

        /// <summary>
        /// 门店编码
        /// </summary>
        public string StoreCode { get; set; }

        /// <summary>
        /// 门店电话
        /// </summary>
        public string StoreTelephone { get; set; }

        /// <summary>
        /// 签约日期
        /// </summary>
        public string SignDate { get; set; }

        /// <summary>
        /// 交房日期
        /// </summary>
        public string DeliveryDate { get; set; }

        /// <summary>
        /// 伙伴者关联数据，用于案场跟进订单
        /// </summary>
        public string AssociatedNumber { get; set; } 

    }
    
    /// <summary>
    /// 审核者-单
    /// </summary>
    public class Auditorder
    {
        /// <summary>
        /// 方案名称
        /// </summary>
        public string AuditName { get; set; }

        /// <summary>
        /// 方案编码
        /// </summary>
        public string AuditCode { get; set; }

        /// <summary>
        /// 审核人姓名
        /// </summary>
        public string AuditorName { get; set; }

        /// <summary>
        /// 审核页面传给伙伴者的标识符，用于返回时定位该行
        /// </summary>
        public string AssociatedNumber { get; set; }

        /// <summary>
        /// 审核意见
        /// </summary>
        public string Remark { get; set; }
        
        /// <summary>
        /// 台账反馈
        /// </summary>
        public string Feedback { get; set; }

        /// <summary>
        /// 方案是否修改：0未修改  1已修改
        /// </summary>
        public string ModelChanged { get; set; }

        /// <summary>
        /// 标识新传单或者源单不能修改：1是0否
        /// </summary>
        public string AuditTag { get; set; } 
    }

    
    /// <summary>
    /// 快加乐
    /// </summary>
    public class SalesOrderKuJiaLeQuoteDto
    {
        /// <summary>
        /// 参数化模型
        /// </summary>
        public List<SalesOrderKuJiaLeParamModel> ParamModel { get; set; }
    
        /// <summary>
        /// Uses the same Resource type as SalesOrderCreateFileDto, but this class has no lookup
        /// helpers, so its Textures and Models lists are searched directly.
        /// </summary>
        public SalesOrderKuJiaLeResource Resource { get; set; }
    }

    /// <summary>
    /// Both lists hold the same entry type and are told apart only by which list holds an entry.
    /// Either list may be null, which the lookups treat as no match.
    /// </summary>
    public class SalesOrderKuJiaLeResource
    {
        /// <summary>
        /// 纹理
        /// </summary>
        public List<SalesOrderKuJiaLeResourceModels> Textures { get; set; }

        /// <summary>
        /// 模型
        /// </summary>
        public List<SalesOrderKuJiaLeResourceModels> Models { get; set; }
    }

    /// <summary>
    /// A catalog entry keyed by ObsBrandGoodId, the field the Resource lookups compare.
    /// </summary>
    public class SalesOrderKuJiaLeResourceModels
    {
        public string ObsBrandGoodId { get; set; }

        public string BrandGoodCode { get; set; }

        public string BrandGoodName { get; set; }

        public int ProdCatId { get; set; }

        public bool Available { get; set; }

        public string ObsAccountId { get; set; }

        public string BrandName { get; set; }

        public string SeriesTagName { get; set; }

        public bool OnSale { get; set; }

        public bool BillOutput { get; set; }
     
        public string ChargeUnit { get; set; }
   
        public string ProductNumber { get; set; }
     
        public string Dimensions { get; set; }
     
        /// <summary>
        /// Price is a float here, whereas the cost info on param models uses nullable decimals, so
        /// values moved between them pass through a binary floating-point conversion.
        /// </summary>
        public float Price { get; set; }

    }

    /// <summary>
    /// A node in a model tree: SubModels nests further nodes of this type. ObsBrandGoodId and
    /// TextureObsBrandGoodId are ids that the Resource lookups on SalesOrderCreateFileDto can
    /// resolve.
    /// </summary>
    public class SalesOrderKuJiaLeParamModel
    {
        public string Id { get; set; }

        public string ObsBrandGoodId { get; set; }

        public string ModelName { get; set; }

        public string ParentId { get; set; }

        public int ProdCatId { get; set; }

        public string ModelNumber { get; set; }

        public string ModelBrandGoodName { get; set; }

        public string ModelBrandGoodCode { get; set; }

        public string TextureObsBrandGoodId { get; set; }

        public string TextureName { get; set; }

        public string TextureBrandGoodCode { get; set; }

        public string TextureProductNumber { get; set; }

        public string TextureNumber { get; set; }
        
        public string TextureCustomCode { get; set; }

        public string ObsTextureAccountId { get; set; }

        public bool BillOutput { get; set; }
     
        /// <summary>
        /// 空间ID
        /// </summary>
        public string RoomId { get; set; }
        
        /// <summary>
        /// May be null or empty, so code walking the tree must guard both before recursing. Each
        /// child can nest again, and this type sets no depth limit.
        /// </summary>
        public List<SalesOrderKuJiaLeParamModel> SubModels { get; set; }

        public SalesOrderKuJiaLeModelCostInfo ModelCostInfo { get; set; }

        /// <summary>
        /// Size, AbsPosition and AbsRotation all reuse the X/Y/Z double triple, so the type alone
        /// does not say whether values are lengths or angles.
        /// </summary>
        public SalesOrderKuJiaLeSizeModel Size { get; set; }
    
        public SalesOrderKuJiaLeSizeModel AbsPosition { get; set; }
     
        public SalesOrderKuJiaLeSizeModel AbsRotation { get; set; }
    }

    /// <summary>
    /// Every amount is decimal?, so an absent quantity, price or coefficient stays null instead of
    /// turning into zero. C# arithmetic on these values yields null if any operand is null.
    /// </summary>
    public class SalesOrderKuJiaLeModelCostInfo
    {
        /// <summary>
        /// 计价单位
        /// </summary>
        public string QuotationUnit { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public decimal? Quantity { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        public decimal? UnitPrice { get; set; }

        /// <summary>
        /// 成本价
        /// </summary>
        public decimal? UnitCost { get; set; }

        /// <summary>
        /// 非标系数
        /// </summary>
        public decimal? NonStandardCoef { get; set; }
        
        /// <summary>
        ///加价金额
        /// </summary>
        public decimal? AdditionalFee { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal? Price { get; set; }
        
        /// <summary>
        /// 报价系数
        /// </summary>
        public decimal? QuotationRate { get; set; }
    }

    /// <summary>
    /// The three doubles default to 0, so an unset size, position or rotation reads as all zeros.
    /// </summary>
    public class SalesOrderKuJiaLeSizeModel
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
    }
}
