/*
 * Describes one part row for optimization: ten named properties whose Description attributes carry
 * Chinese labels, then a hundred optional string slots Info1 to Info100. Length and Width are
 * single-precision floats, while Quantity, Grain and Thickness are ints. Nothing is validated or
 * initialized, so strings start null and numbers start at 0.
 */
using System.ComponentModel;

namespace Fentavan.Optimization.Abp.Distributeds;

/// <summary>
/// Has a parameterless constructor and public setters, so serializers can build it; any field
/// absent from input keeps its default.
/// </summary>
public class PartModel
{
    /// <summary>
    /// Description labels are metadata only; they can be read through reflection or TypeDescriptor
    /// but change nothing about storage or validation.
    /// </summary>
    [Description("板件名称")] public string BoardName { get; set; }

    [Description("材料")] public string Material { get; set; }

    [Description("材料描述")] public string ArticleDescription { get; set; }

    /// <summary>
    /// Length and Width are float, so 600.5 keeps its fraction but values beyond about seven
    /// significant digits lose precision.
    /// </summary>
    [Description("长")] public float Length { get; set; }

    [Description("宽")] public float Width { get; set; }

    [Description("数量")] public int Quantity { get; set; }

    /// <summary>
    /// Grain is a plain int here, whereas BoardModel uses the BoardsGrainType enum, so nothing
    /// limits the values it can hold.
    /// </summary>
    [Description("纹理")] public int Grain { get; set; }

    [Description("订单号")] public string OrderId { get; set; }

    /// <summary>
    /// No uniqueness rule applies in this class; two rows may carry the same code.
    /// </summary>
    [Description("板件编码")]
    public string BarCode { get; set; }

    /// <summary>
    /// Thickness is an int, so a fractional thickness cannot be held, while MaterialModel keeps
    /// MaterialsThickness as decimal.
    /// </summary>
    [Description("厚")]
    public int Thickness { get; set; }

    /// <summary>
    /// Info1 to Info100 are marked nullable and carry no Description attribute, so a lookup of
    /// DescriptionAttribute on them finds none; they hold free text with no fixed meaning in this
    /// class.
    /// </summary>
    public string? Info1 { get; set; }
    public string? Info2 { get; set; }
    public string? Info3 { get; set; }
    public string? Info4 { get; set; }
    public string? Info5 { get; set; }
    public string? Info6 { get; set; }
    public string? Info7 { get; set; }
    public string? Info8 { get; set; }
    public string? Info9 { get; set; }
    public string? Info10 { get; set; }
    public string? Info11 { get; set; }
    public string? Info12 { get; set; }
    public string? Info13 { get; set; }
    public string? Info14 { get; set; }
    public string? Info15 { get; set; }
    public string? Info16 { get; set; }
    public string? Info17 { get; set; }
    public string? Info18 { get; set; }
    public string? Info19 { get; set; }
    public string? Info20 { get; set; }
    public string? Info21 { get; set; }
    public string? Info22 { get; set; }
    public string? Info23 { get; set; }
    public string? Info24 { get; set; }
    public string? Info25 { get; set; }
    public string? Info26 { get; set; }
    public string? Info27 { get; set; }
    public string? Info28 { get; set; }
    public string? Info29 { get; set; }
    public string? Info30 { get; set; }
    public string? Info31 { get; set; }
    public string? Info32 { get; set; }
    public string? Info33 { get; set; }
    public string? Info34 { get; set; }
    public string? Info35 { get; set; }
    public string? Info36 { get; set; }
    public string? Info37 { get; set; }
    public string? Info38 { get; set; }
    public string? Info39 { get; set; }
    public string? Info40 { get; set; }
    public string? Info41 { get; set; }
    public string? Info42 { get; set; }
    public string? Info43 { get; set; }
    public string? Info44 { get; set; }
    public string? Info45 { get; set; }
    public string? Info46 { get; set; }
    public string? Info47 { get; set; }
    public string? Info48 { get; set; }
    public string? Info49 { get; set; }
    public string? Info50 { get; set; }
    public string? Info51 { get; set; }
    public string? Info52 { get; set; }
    public string? Info53 { get; set; }
    public string? Info54 { get; set; }
    public string? Info55 { get; set; }
    public string? Info56 { get; set; }
    public string? Info57 { get; set; }
    public string? Info58 { get; set; }
    public string? Info59 { get; set; }
    public string? Info60 { get; set; }
    public string? Info61 { get; set; }
    public string? Info62 { get; set; }
    public string? Info63 { get; set; }
    public string? Info64 { get; set; }
    public string? Info65 { get; set; }
    public string? Info66 { get; set; }
    public string? Info67 { get; set; }
    public string? Info68 { get; set; }
    public string? Info69 { get; set; }
    public string? Info70 { get; set; }
    public string? Info71 { get; set; }
    public string? Info72 { get; set; }
    public string? Info73 { get; set; }
    public string? Info74 { get; set; }
    public string? Info75 { get; set; }
    public string? Info76 { get; set; }
    public string? Info77 { get; set; }
    public string? Info78 { get; set; }
    public string? Info79 { get; set; }
    public string? Info80 { get; set; }
    public string? Info81 { get; set; }
    public string? Info82 { get; set; }
    public string? Info83 { get; set; }
    public string? Info84 { get; set; }
    public string? Info85 { get; set; }
    public string? Info86 { get; set; }
    public string? Info87 { get; set; }
    public string? Info88 { get; set; }
    public string? Info89 { get; set; }
    public string? Info90 { get; set; }
    public string? Info91 { get; set; }
    public string? Info92 { get; set; }
    public string? Info93 { get; set; }
    public string? Info94 { get; set; }
    public string? Info95 { get; set; }
    public string? Info96 { get; set; }
    public string? Info97 { get; set; }
    public string? Info98 { get; set; }
    public string? Info99 { get; set; }
    /// <summary>
    /// Info100 is the last slot; the count is fixed by these declarations, so more free fields mean
    /// adding properties.
    /// </summary>
    public string? Info100 { get; set; }
}
