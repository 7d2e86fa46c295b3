/*
 * Holds one int per named field and has no logic of its own. Every property is an auto-implemented
 * int that starts at 0 until a caller assigns it, so a stored 0 cannot be told apart from a value
 * never set. What these ints mean, and who fills and reads an instance, is decided entirely by the
 * code that uses it. The only import, System.ComponentModel, supplies the DisplayName attribute
 * placed on Info1 through Info100.
 */
using System.ComponentModel;

namespace Fentavan.DataCutritePartner.Entity.Entitys
{
    /// <summary>
    /// The class is mutable and has no constructor, validation or equality members. Instances
    /// therefore compare by reference, and every setter accepts any int, including negative
    /// numbers.
    /// </summary>
    public class CSVMapper
    {
        /// <summary>
        /// The seventeen properties from here through SawInfoCount carry no attribute, so reading
        /// DisplayName through a PropertyDescriptor gives the bare property name for each of them.
        /// </summary>
        public int DetailName { get; set; }
        public int OrderId { get; set; }
        public int MatName { get; set; }
        public int Cleng { get; set; }
        public int CWidth { get; set; }
        public int CThk { get; set; }
        public int Grain { get; set; }
        public int Barcode { get; set; }
        public int Qty { get; set; }
        /// <summary>
        /// Names such as isRenmain, prority and the Bord properties must be used exactly as
        /// spelled. Type.GetProperty with default binding is case-sensitive, so a lookup by string
        /// has to match these spellings and their casing.
        /// </summary>
        public int isRenmain { get; set; }
        public int prority { get; set; }
        public int leftBordSharpCut { get; set; }
        public int buttonBordSharpCut { get; set; }
        public int rightBordSharpCut { get; set; }
        public int topBordSharpCut { get; set; }
        public int Article { get; set; }
        /// <summary>
        /// SawInfoCount is a plain int next to the Info block, and nothing in this class ties its
        /// value to how many Info properties hold non-zero values. Any consistency between them
        /// must be kept by the code that sets them.
        /// </summary>
        public int SawInfoCount { get; set; }
        /// <summary>
        /// Each DisplayName in this run repeats its property's own name, so
        /// PropertyDescriptor.DisplayName returns the same text it would without the attribute. The
        /// attribute only makes a difference to code that checks whether it is present. Renaming a
        /// property without editing its attribute makes the two names diverge.
        /// </summary>
        [DisplayName("Info1")]
        public int Info1 { get; set; }
        [DisplayName("Info2")]
        public int Info2 { get; set; }
        [DisplayName("Info3")]
        public int Info3 { get; set; }
        [DisplayName("Info4")]
        public int Info4 { get; set; }
        [DisplayName("Info5")]
        public int Info5 { get; set; }
        [DisplayName("Info6")]
        public int Info6 { get; set; }
        [DisplayName("Info7")]
        public int Info7 { get; set; }
        [DisplayName("Info8")]
        public int Info8 { get; set; }
        [DisplayName("Info9")]
        public int Info9 { get; set; }
        [DisplayName("Info10")]
        public int Info10 { get; set; }
        [DisplayName("Info11")]
        public int Info11 { get; set; }
        [DisplayName("Info12")]
        public int Info12 { get; set; }
        [DisplayName("Info13")]
        public int Info13 { get; set; }
        [DisplayName("Info14")]
        public int Info14 { get; set; }
        [DisplayName("Info15")]
        public int Info15 { get; set; }
        [DisplayName("Info16")]
        public int Info16 { get; set; }
        [DisplayName("Info17")]
        public int Info17 { get; set; }
        [DisplayName("Info18")]
        public int Info18 { get; set; }
        [DisplayName("Info19")]
        public int Info19 { get; set; }
        /// <summary>
        /// Info1 to Info100 are separate members rather than an indexed collection. Code that needs
        /// the nth one either names it in source or builds the name and resolves it by reflection;
        /// for example, "Info" plus 20 gives Info20, the twentieth in the run.
        /// </summary>
        [DisplayName("Info20")]
        public int Info20 { get; set; }
        [DisplayName("Info21")]
        public int Info21 { get; set; }
        [DisplayName("Info22")]
        public int Info22 { get; set; }
        [DisplayName("Info23")]
        public int Info23 { get; set; }
        [DisplayName("Info24")]
        public int Info24 { get; set; }
        [DisplayName("Info25")]
        public int Info25 { get; set; }
        [DisplayName("Info26")]
        public int Info26 { get; set; }
        [DisplayName("Info27")]
        public int Info27 { get; set; }
        [DisplayName("Info28")]
        public int Info28 { get; set; }
        [DisplayName("Info29")]
        public int Info29 { get; set; }
        [DisplayName("Info30")]
        public int Info30 { get; set; }
        [DisplayName("Info31")]
        public int Info31 { get; set; }
        [DisplayName("Info32")]
        public int Info32 { get; set; }
        [DisplayName("Info33")]
        public int Info33 { get; set; }
        [DisplayName("Info34")]
        public int Info34 { get; set; }
        [DisplayName("Info35")]
        public int Info35 { get; set; }
        [DisplayName("Info36")]
        public int Info36 { get; set; }
        [DisplayName("Info37")]
        public int Info37 { get; set; }
        [DisplayName("Info38")]
        public int Info38 { get; set; }
        [DisplayName("Info39")]
        public int Info39 { get; set; }
        [DisplayName("Info40")]
        public int Info40 { get; set; }
        [DisplayName("Info41")]
        public int Info41 { get; set; }
        [DisplayName("Info42")]
        public int Info42 { get; set; }
        [DisplayName("Info43")]
        public int Info43 { get; set; }
        [DisplayName("Info44")]
        public int Info44 { get; set; }
        [DisplayName("Info45")]
        public int Info45 { get; set; }
        [DisplayName("Info46")]
        public int Info46 { get; set; }
        [DisplayName("Info47")]
        public int Info47 { get; set; }
        [DisplayName("Info48")]
        public int Info48 { get; set; }
        [DisplayName("Info49")]
        public int Info49 { get; set; }
        /// <summary>
        /// Past Info50 the pattern continues unchanged. Every attribute string matches its property
        /// name, and every property is an int defaulting to 0.
        /// </summary>
        [DisplayName("Info50")]
        public int Info50 { get; set; }
        [DisplayName("Info51")]
        public int Info51 { get; set; }
        [DisplayName("Info52")]
        public int Info52 { get; set; }
        [DisplayName("Info53")]
        public int Info53 { get; set; }
        [DisplayName("Info54")]
        public int Info54 { get; set; }
        [DisplayName("Info55")]
        public int Info55 { get; set; }
        [DisplayName("Info56")]
        public int Info56 { get; set; }
        [DisplayName("Info57")]
        public int Info57 { get; set; }
        [DisplayName("Info58")]
        public int Info58 { get; set; }
        [DisplayName("Info59")]
        public int Info59 { get; set; }
        [DisplayName("Info60")]
        public int Info60 { get; set; }
        [DisplayName("Info61")]
        public int Info61 { get; set; }
        [DisplayName("Info62")]
        public int Info62 { get; set; }
        [DisplayName("Info63")]
        public int Info63 { get; set; }
        [DisplayName("Info64")]
        public int Info64 { get; set; }
        [DisplayName("Info65")]
        public int Info65 { get; set; }
        [DisplayName("Info66")]
        public int Info66 { get; set; }
        [DisplayName("Info67")]
        public int Info67 { get; set; }
        [DisplayName("Info68")]
        public int Info68 { get; set; }
        [DisplayName("Info69")]
        public int Info69 { get; set; }
        [DisplayName("Info70")]
        public int Info70 { get; set; }
        [DisplayName("Info71")]
        public int Info71 { get; set; }
        [DisplayName("Info72")]
        public int Info72 { get; set; }
        [DisplayName("Info73")]
        public int Info73 { get; set; }
        [DisplayName("Info74")]
        public int Info74 { get; set; }
        [DisplayName("Info75")]
        public int Info75 { get; set; }
        [DisplayName("Info76")]
        public int Info76 { get; set; }
        [DisplayName("Info77")]
        public int Info77 { get; set; }
        [DisplayName("Info78")]
        public int Info78 { get; set; }
        [DisplayName("Info79")]
        public int Info79 { get; set; }
        [DisplayName("Info80")]
        public int Info80 { get; set; }
        [DisplayName("Info81")]
        public int Info81 { get; set; }
        [DisplayName("Info82")]
        public int Info82 { get; set; }
        [DisplayName("Info83")]
        public int Info83 { get; set; }
        [DisplayName("Info84")]
        public int Info84 { get; set; }
        [DisplayName("Info85")]
        public int Info85 { get; set; }
        [DisplayName("Info86")]
        public int Info86 { get; set; }
        [DisplayName("Info87")]
        public int Info87 { get; set; }
        [DisplayName("Info88")]
        public int Info88 { get; set; }
        [DisplayName("Info89")]
        public int Info89 { get; set; }
        [DisplayName("Info90")]
        public int Info90 { get; set; }
        [DisplayName("Info91")]
        public int Info91 { get; set; }
        [DisplayName("Info92")]
        public int Info92 { get; set; }
        [DisplayName("Info93")]
        public int Info93 { get; set; }
        [DisplayName("Info94")]
        public int Info94 { get; set; }
        [DisplayName("Info95")]
        public int Info95 { get; set; }
        [DisplayName("Info96")]
        public int Info96 { get; set; }
        [DisplayName("Info97")]
        public int Info97 { get; set; }
        [DisplayName("Info98")]
        public int Info98 { get; set; }
        [DisplayName("Info99")]
        public int Info99 { get; set; }
        /// <summary>
        /// Info100 closes a fixed run of exactly 100 numbered properties. Adding an Info101 means
        /// adding both a property and its attribute, because no list or array here can grow.
        /// </summary>
        [DisplayName("Info100")]
        public int Info100 { get; set; }
        /// <summary>
        /// UID follows the Info block with no attribute and defaults to 0 like every other
        /// property. A caller that treats 0 as no id cannot distinguish that from an id explicitly
        /// set to 0.
        /// </summary>
        public int UID { get; set; }
        /// <summary>
        /// OverLayUID is an independent int with no attribute. Nothing here links it to UID or
        /// checks that the two values differ.
        /// </summary>
        public int OverLayUID { get; set; }
    }
}
