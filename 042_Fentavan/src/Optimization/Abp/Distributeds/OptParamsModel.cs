/*
 * Holds one set of optimization parameters: a code, a name and a default flag, followed by many
 * OP-prefixed settings of mixed types, all virtual so they can be overridden.
 */
namespace Fentavan.Optimization.Abp.Distributeds;

/// <summary>
///     优化参数
/// </summary>
public class OptParamsModel
{
    /// <summary>
    /// Shares its name with the PartOptParamCode property of MultiTaskOptimizationData, which
    /// carries such a code next to its OptParams string.
    /// </summary>
    public virtual string PartOptParamCode { get; set; }
    public virtual string PartOptParamName { get; set; }
    /// <summary>
    /// The class itself does not stop several sets from having IsDefault true.
    /// </summary>
    public virtual bool IsDefault { get; set; }
    /// <summary>
    /// An int despite its name.
    /// </summary>
    public virtual int OPTYPEName { get; set; }
    public virtual string OPLNMODE { get; set; }
    /// <summary>
    /// Float values are single precision, so a value such as 0.1 is stored approximately and long
    /// decimals lose digits past about seven.
    /// </summary>
    public virtual float OPKERF1 { get; set; }
    public virtual float OPKERF2 { get; set; }
    public virtual float OPRIPTRIM1 { get; set; }
    public virtual float OPRIPTRIM2 { get; set; }
    public virtual float OPCROSSTRIM1 { get; set; }
    public virtual float OPCROSSTRIM2 { get; set; }
    public virtual float OPRETRIM { get; set; }
    public virtual int OPPTNTYPES1 { get; set; }
    public virtual int OPPTNTYPES2 { get; set; }
    public virtual int OPPTNTYPES3 { get; set; }
    public virtual int OPEXTENDTIME1 { get; set; }
    /// <summary>
    /// Numbered properties with one prefix do not share a type: OPEXTENDTIME1 is int but
    /// OPEXTENDTIME2 is string, so check each before mapping.
    /// </summary>
    public virtual string OPEXTENDTIME2 { get; set; }
    public virtual bool OPDUPES { get; set; }
    public virtual int OPMAXSTACKS1 { get; set; }
    public virtual int OPMAXSTACKS2 { get; set; }
    public virtual int OPMAXSTACKS3 { get; set; }
    public virtual int OPMAXINSTRIP1 { get; set; }
    public virtual int OPMAXINSTRIP2 { get; set; }
    public virtual int OPMAXSTRIPS1 { get; set; }
    public virtual int OPMAXSTRIPS2 { get; set; }
    public virtual int OPMAXPNPERPT1 { get; set; }
    /// <summary>
    /// OPMAXPNPERPT2 is bool while OPMAXPNPERPT1 above is int.
    /// </summary>
    public virtual bool OPMAXPNPERPT2 { get; set; }
    public virtual int OPOFFDIMS1 { get; set; }
    public virtual int OPOFFDIMS2 { get; set; }
    public virtual float OPOFFDIMS3 { get; set; }
    public virtual int OPROTATE { get; set; }
    public virtual int OPPLUSVALUE1 { get; set; }
    public virtual int OPPLUSVALUE2 { get; set; }
    public virtual int OPPLUSVALUE3 { get; set; }
    public virtual bool OPINCTIME1 { get; set; }
    public virtual float OPINCTIME2 { get; set; }
    /// <summary>
    /// OPPRIORITY1 is int? while OPPRIORITY2 is string and OPPRIORITY3 is bool; null here is a
    /// state of its own, unlike the non-nullable ints that default to 0 when unset.
    /// </summary>
    public virtual int? OPPRIORITY1 { get; set; }
    public virtual string OPPRIORITY2 { get; set; }
    public virtual bool OPPRIORITY3 { get; set; }
    public virtual string OPSPARE { get; set; }
    public virtual string OPPNMATCHBOX { get; set; }
    public virtual bool OPROTPNINHEAD { get; set; }
    /// <summary>
    /// The OPVRIPTRIM and OPVCROSSTRIM trios each run bool, float, int in that order.
    /// </summary>
    public virtual bool OPVRIPTRIM1 { get; set; }
    public virtual float OPVRIPTRIM2 { get; set; }
    public virtual int OPVRIPTRIM3 { get; set; }
    public virtual bool OPVCROSSTRIM1 { get; set; }
    public virtual float OPVCROSSTRIM2 { get; set; }
    public virtual int OPVCROSSTRIM3 { get; set; }
    public virtual bool OPOVRBDLOADING { get; set; }
    public virtual string OPREUSABLEWASTE { get; set; }
    public virtual string OPDUPFIELDS { get; set; }
    public virtual int OPOFFMAXDIMS1 { get; set; }
    public virtual int OPOFFMAXDIMS2 { get; set; }
    public virtual int OPOFFMAXDIMS3 { get; set; }
    public virtual bool OPCONSIDEROFFCUTS { get; set; }
    public virtual bool OPOFFUSEFIRST { get; set; }
    public virtual bool OPOPT1D1 { get; set; }
    public virtual bool OPOPT1D2 { get; set; }
    public virtual int OPRCTMETHOD { get; set; }
    public virtual float OPRCTROUTER1 { get; set; }
    public virtual float OPRCTROUTER2 { get; set; }
    public virtual float OPRCTROUTER3 { get; set; }
    public virtual float OPRCTROUTER4 { get; set; }
    public virtual float OPRCTROUTER5 { get; set; }
    public virtual int OPRCTROUTER6 { get; set; }
    public virtual float OPRCTDEVICE1 { get; set; }
    public virtual float OPRCTDEVICE2 { get; set; }
    public virtual float OPRCTDEVICE3 { get; set; }
    public virtual float OPRCTDEVICE4 { get; set; }
    /// <summary>
    /// With OPPRIORITY1, one of only two nullable value-type properties in the class; every other
    /// bool, int and float reads false or 0 when not set.
    /// </summary>
    public virtual int? OPRCTDEVICE5 { get; set; }
    public virtual bool OPRCTOFFCUTS { get; set; }
    public virtual int OPOFFPTNSORT { get; set; }
    public virtual bool OPFULLSHEETOPT { get; set; }
    public virtual bool OPDESTACKOPT { get; set; }
    public virtual bool OPOFFDIMSWAP { get; set; }
    public virtual bool OPOFFCUTSATREAR { get; set; }
    public virtual bool OP1STRIPXFIRST1 { get; set; }
    public virtual bool OP1STRIPXFIRST2 { get; set; }
    public virtual bool OPVERTHEADSTRIP { get; set; }
    public virtual bool OPMIXEDMATSTACKS { get; set; }
}
