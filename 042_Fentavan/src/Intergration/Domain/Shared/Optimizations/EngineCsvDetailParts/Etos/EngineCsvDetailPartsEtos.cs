/*
 * Flat record for one imported part row, with no methods, so nothing here checks values, for
 * instance that Grain is 0 or 1 or that quantities are not negative. Length, Width and Thickness
 * are float, about seven significant digits, so 2440.5 is held exactly but 18.1 is not.
 * AddInfo01–30 are string? and declared in string-sort order (01, 10–19, 02, 20–29, 03, 30,
 * 04–09), while AddInfo31–99 follow in numeric order as plain string. OverQuantity and
 * LackQuantity are non-nullable, so an unset value reads as 0.
 */
using System;

namespace Fentavan.Intergration.Domain.Shared.Optimizations.EngineCsvDetailParts.Etos
{
    /// <summary>
    /// 导入文件数据Eto
    /// </summary>
    public class EngineCsvDetailPartsEtos
    {
        /// <summary>
        /// 主Id
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 自定义
        /// </summary>
        public string? AddInfo01 { get; set; }
        /// <summary>
        /// 自定义
        /// </summary>
        public string? AddInfo10 { get; set; }
        /// <summary>
        /// 自定义
        /// </summary>
        public string? AddInfo11 { get; set; }
        /// <summary>
        /// 自定义
        /// </summary>
        public string? AddInfo12 { get; set; }
        /// <summary>
        /// 自定义
        /// </summary>
        public string? AddInfo13 { get; set; }
        /// <summary>
        /// 自定义
        /// </summary>
        public string? AddInfo14 { get; set; }
        /// <summary>
        /// 自定义
        /// </summary>
        public string? AddInfo15 { get; set; }
        /// <summary>
        /// 自定义
        /// </summary>
        public string? AddInfo16 { get; set; }
        /// <summary>
        /// 自定义
        /// </summary>
        public string? AddInfo17 { get; set; }
        /// <summary>
        /// 自定义
        /// </summary>
        public string? AddInfo18 { get; set; }
        /// <summary>
        /// 自定义
        /// </summary>
        public string? AddInfo19 { get; set; }
        /// <summary>
        /// 自定义
        /// </summary>
        public string? AddInfo02 { get; set; }
        /// <summary>
        /// 自定义
        /// </summary>
        public string? AddInfo20 { get; set; }
        /// <summary>
        /// 自定义
        /// </summary>
        public string? AddInfo21 { get; set; }
        /// <summary>
        /// 自定义
        /// </summary>
        public string? AddInfo22 { get; set; }
        /// <summary>
        /// 自定义
        /// </summary>
        public string? AddInfo23 { get; set; }
        /// <summary>
        /// 自定义
        /// </summary>
        public string? AddInfo24 { get; set; }
        /// <summary>
        /// 自定义
        /// </summary>
        public string? AddInfo25 { get; set; }
        /// <summary>
        /// 自定义
        /// </summary>
        public string? AddInfo26 { get; set; }
        /// <summary>
        /// 自定义
        /// </summary>
        public string? AddInfo27 { get; set; }

        /// <summary>
        /// 自定义
        /// </summary>
        public string? AddInfo28 { get; set; }
        /// <summary>
        /// 自定义
        /// </summary>
        public string? AddInfo29 { get; set; }
        /// <summary>
        /// 自定义
        /// </summary>
        public string? AddInfo03 { get; set; }
        /// <summary>
        /// 自定义
        /// </summary>
        public string? AddInfo30 { get; set; }
        /// <summary>
        /// 自定义
        /// </summary>
        public string? AddInfo04 { get; set; }
        /// <summary>
        /// 自定义
        /// </summary>
        public string? AddInfo05 { get; set; }
        /// <summary>
        /// 自定义
        /// </summary>
        public string? AddInfo06 { get; set; }
        /// <summary>
        /// 自定义
        /// </summary>
        public string? AddInfo07 { get; set; }
        /// <summary>
        /// 自定义
        /// </summary>
        public string? AddInfo08 { get; set; }
        /// <summary>
        /// 自定义
        /// </summary>
        public string? AddInfo09 { get; set; }
        /// <summary>
        /// 一维码
        /// </summary>
        public string? Barcode { get; set; }
        /// <summary>
        /// 背封条
        /// </summary>
        public string? EdgeBack { get; set; }
        /// <summary>
        /// 前封条
        /// </summary>
        public string? EdgeFront { get; set; }
        /// <summary>
        /// 左封条
        /// </summary>
        public string? EdgeLeft { get; set; }
        /// <summary>
        /// 右封条
        /// </summary>
        public string? EdgeRight { get; set; }

        /// <summary>
        /// Has no doc comment and no initializer, so it stays null unless the sender fills it.
        /// </summary>
        public string? FileName { get; set; }

        /// <summary>
        /// 纹理
        /// 1:横目 0:竖目
        /// </summary>
        public int Grain { get; set; }

        /// <summary>
        /// 板件长度
        /// </summary>
        public float Length { get; set; }
        /// <summary>
        /// OrderId and PlanNo are declared as plain string with no initializer, so despite the
        /// non-nullable annotation both are null on a freshly constructed instance until assigned.
        /// </summary>
        public string OrderId { get; set; }
        public string PlanNo { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int Quantity { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// 厚度
        /// </summary>
        public float Thickness { get; set; }

        /// <summary>
        /// 封边之后宽度
        /// </summary>
        public float Width { get; set; }
        /// <summary>
        /// Nullable, so a row with no value here carries null rather than a default Guid.
        /// </summary>
        public Guid? EngineCsvInformationId { get; set; }

        /// <summary>
        /// From here through AddInfo99 the columns are plain string in numeric order; with no
        /// initializers each starts as null, the same runtime value as the string? columns above,
        /// so readers must handle null for both groups.
        /// </summary>
        public string AddInfo31 { get; set; }

        public string AddInfo32 { get; set; }

        public string AddInfo33 { get; set; }

        public string AddInfo34 { get; set; }

        public string AddInfo35 { get; set; }

        public string AddInfo36 { get; set; }

        public string AddInfo37 { get; set; }

        public string AddInfo38 { get; set; }

        public string AddInfo39 { get; set; }

        public string AddInfo40 { get; set; }

        public string AddInfo41 { get; set; }

        public string AddInfo42 { get; set; }

        public string AddInfo43 { get; set; }

        public string AddInfo44 { get; set; }

        public string AddInfo45 { get; set; }

        public string AddInfo46 { get; set; }

        public string AddInfo47 { get; set; }

        public string AddInfo48 { get; set; }

        public string AddInfo49 { get; set; }

        public string AddInfo50 { get; set; }

        public string AddInfo51 { get; set; }

        public string AddInfo52 { get; set; }

        public string AddInfo53 { get; set; }

        public string AddInfo54 { get; set; }

        public string AddInfo55 { get; set; }

        public string AddInfo56 { get; set; }

        public string AddInfo57 { get; set; }

        public string AddInfo58 { get; set; }

        public string AddInfo59 { get; set; }

        public string AddInfo60 { get; set; }

        public string AddInfo61 { get; set; }

        public string AddInfo62 { get; set; }

        public string AddInfo63 { get; set; }

        public string AddInfo64 { get; set; }

        public string AddInfo65 { get; set; }

        public string AddInfo66 { get; set; }

        public string AddInfo67 { get; set; }

        public string AddInfo68 { get; set; }

        public string AddInfo69 { get; set; }

        public string AddInfo70 { get; set; }

        public string AddInfo71 { get; set; }

        public string AddInfo72 { get; set; }

        public string AddInfo73 { get; set; }

        public string AddInfo74 { get; set; }

        public string AddInfo75 { get; set; }

        public string AddInfo76 { get; set; }

        public string AddInfo77 { get; set; }

        public string AddInfo78 { get; set; }

        public string AddInfo79 { get; set; }

        public string AddInfo80 { get; set; }

        public string AddInfo81 { get; set; }

        public string AddInfo82 { get; set; }

        public string AddInfo83 { get; set; }

        public string AddInfo84 { get; set; }

        public string AddInfo85 { get; set; }

        public string AddInfo86 { get; set; }

        public string AddInfo87 { get; set; }

        public string AddInfo88 { get; set; }

        public string AddInfo89 { get; set; }

        public string AddInfo90 { get; set; }

        public string AddInfo91 { get; set; }

        public string AddInfo92 { get; set; }

        public string AddInfo93 { get; set; }

        public string AddInfo94 { get; set; }

        public string AddInfo95 { get; set; }

        public string AddInfo96 { get; set; }

        public string AddInfo97 { get; set; }

        public string AddInfo98 { get; set; }

        /// <summary>
        /// AddInfo99 is the last numbered column; there is no indexer or collection over these
        /// properties, so each column is read and written by its own name and a new column needs a
        /// new property.
        /// </summary>
        public string AddInfo99 { get; set; }

        /// <summary>
        /// Nullable, so null stays distinct from an explicit priority of 0.
        /// </summary>
        public int? priority { get; set; }
        /// <summary>
        /// MatCod and PartCod are plain strings with no doc comments and no initializer; like the
        /// columns above they are null until set.
        /// </summary>
        public string MatCod { get; set; }
        public string PartCod { get; set; }

        /// <summary>
        /// 过生产数量
        /// </summary>
        public int OverQuantity { get; set; }

        /// <summary>
        /// 欠生产数量
        /// </summary>
        public int LackQuantity { get; set; }


        /// <summary>
        /// SawingDrawingNo is a free string; no format is enforced here.
        /// </summary>
        public string SawingDrawingNo { get; set; }

        /// <summary>
        /// QuickEdge is separate from the four Edge strings above, and nothing in this type links
        /// them.
        /// </summary>
        public string QuickEdge { get; set; }

        /// <summary>
        /// Nullable, so a row without a sequence keeps null rather than 0, and any ordering by this
        /// value must decide where null rows go.
        /// </summary>
        public int? SequenceNo { get; set; }
    }
}
