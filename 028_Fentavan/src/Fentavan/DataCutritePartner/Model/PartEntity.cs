/*
 * A serializable record for one part to cut. It holds names, an order id, a material, the three
 * float values Cleng, CWidth and CThk, a grain, a barcode and a quantity. It also holds four
 * ...BordSharpCut floats, an article, a hundred free text slots, and the ids and links the nesting
 * uses. The class has only auto-properties and no logic, so a new instance holds null strings,
 * zero numbers, false and a null list until a caller sets them. OpPartEntity lets one instance
 * hold others of its own type, forming a tree that serialization walks.
 */
using System.Collections.Generic;
using System;
using System.ComponentModel;

namespace Fentavan.DataCutritePartner.Model
{
    /// <summary>
    /// [Serializable] lets runtime serializers such as BinaryFormatter copy the whole object,
    /// including every part reachable through OpPartEntity; the properties are auto-implemented, so
    /// their hidden backing fields are what gets written.
    /// </summary>
    [Serializable]
    public class PartEntity
    {
        /// <summary>
        /// DetailName, OrderId, MatName, Grain, Barcode and Article are plain strings with no
        /// validation; null and empty are both accepted and kept as given.
        /// </summary>
        public string DetailName { get; set; }

        public string OrderId { get; set; }

        public string MatName { get; set; }

        /// <summary>
        /// Cleng, CWidth and CThk are float, while the optimiser's Part and Sheet hold decimal, so
        /// moving a value there needs an explicit (decimal) cast; float keeps about seven
        /// significant digits, so 2440.5 survives but finer fractions may not.
        /// </summary>
        public float Cleng { get; set; }

        public float CWidth { get; set; }

        public float CThk { get; set; }

        public string Grain { get; set; }

        public string Barcode { get; set; }

        /// <summary>
        /// CommonUtil.CreateCuttingHeaders loops i from 1 to Qty, so Qty 3 yields three headers and
        /// 0 or a negative value yields an empty list.
        /// </summary>
        public int Qty { get; set; }

        /// <summary>
        /// Each of the four ...BordSharpCut values is an independent float defaulting to 0; nothing
        /// here ties them to the other size values or checks their sign.
        /// </summary>
        public float leftBordSharpCut { get; set; }
        public float buttonBordSharpCut { get; set; }
        public float rightBordSharpCut { get; set; }
        public float topBordSharpCut { get; set; }
        public string Article { get; set; }
        /// <summary>
        /// SawInfoCount is a separate int; nothing in this class ties it to how many of Info1 to
        /// Info100 are filled.
        /// </summary>
        public int SawInfoCount { get; set; }
        /// <summary>
        /// DisplayName is read through TypeDescriptor by bound grids and property editors, which
        /// label the column or row with it. Every Info slot's DisplayName equals its property name,
        /// so the label shown is the name itself, as it is for the properties without the
        /// attribute.
        /// </summary>
        [DisplayName("Info1")]
        public string Info1 { get; set; }
        [DisplayName("Info2")]
        public string Info2 { get; set; }
        [DisplayName("Info3")]
        public string Info3 { get; set; }
        [DisplayName("Info4")]
        public string Info4 { get; set; }
        [DisplayName("Info5")]
        public string Info5 { get; set; }
        [DisplayName("Info6")]
        public string Info6 { get; set; }
        [DisplayName("Info7")]
        public string Info7 { get; set; }
        [DisplayName("Info8")]
        public string Info8 { get; set; }
        [DisplayName("Info9")]
        public string Info9 { get; set; }
        [DisplayName("Info10")]
        public string Info10 { get; set; }
        [DisplayName("Info11")]
        public string Info11 { get; set; }
        [DisplayName("Info12")]
        public string Info12 { get; set; }
        [DisplayName("Info13")]
        public string Info13 { get; set; }
        [DisplayName("Info14")]
        public string Info14 { get; set; }
        [DisplayName("Info15")]
        public string Info15 { get; set; }
        [DisplayName("Info16")]
        public string Info16 { get; set; }
        [DisplayName("Info17")]
        public string Info17 { get; set; }
        [DisplayName("Info18")]
        public string Info18 { get; set; }
        [DisplayName("Info19")]
        public string Info19 { get; set; }
        [DisplayName("Info20")]
        public string Info20 { get; set; }
        [DisplayName("Info21")]
        public string Info21 { get; set; }
        [DisplayName("Info22")]
        public string Info22 { get; set; }
        [DisplayName("Info23")]
        public string Info23 { get; set; }
        [DisplayName("Info24")]
        public string Info24 { get; set; }
        [DisplayName("Info25")]
        public string Info25 { get; set; }
        [DisplayName("Info26")]
        public string Info26 { get; set; }
        [DisplayName("Info27")]
        public string Info27 { get; set; }
        [DisplayName("Info28")]
        public string Info28 { get; set; }
        [DisplayName("Info29")]
        public string Info29 { get; set; }
        [DisplayName("Info30")]
        public string Info30 { get; set; }
        [DisplayName("Info31")]
        public string Info31 { get; set; }
        [DisplayName("Info32")]
        public string Info32 { get; set; }
        [DisplayName("Info33")]
        public string Info33 { get; set; }
        [DisplayName("Info34")]
        public string Info34 { get; set; }
        [DisplayName("Info35")]
        public string Info35 { get; set; }
        [DisplayName("Info36")]
        public string Info36 { get; set; }
        [DisplayName("Info37")]
        public string Info37 { get; set; }
        [DisplayName("Info38")]
        public string Info38 { get; set; }
        [DisplayName("Info39")]
        public string Info39 { get; set; }
        [DisplayName("Info40")]
        public string Info40 { get; set; }
        [DisplayName("Info41")]
        public string Info41 { get; set; }
        [DisplayName("Info42")]
        public string Info42 { get; set; }
        [DisplayName("Info43")]
        public string Info43 { get; set; }
        [DisplayName("Info44")]
        public string Info44 { get; set; }
        [DisplayName("Info45")]
        public string Info45 { get; set; }
        [DisplayName("Info46")]
        public string Info46 { get; set; }
        [DisplayName("Info47")]
        public string Info47 { get; set; }
        [DisplayName("Info48")]
        public string Info48 { get; set; }
        [DisplayName("Info49")]
        public string Info49 { get; set; }
        [DisplayName("Info50")]
        public string Info50 { get; set; }
        [DisplayName("Info51")]
        public string Info51 { get; set; }
        [DisplayName("Info52")]
        public string Info52 { get; set; }
        [DisplayName("Info53")]
        public string Info53 { get; set; }
        [DisplayName("Info54")]
        public string Info54 { get; set; }
        [DisplayName("Info55")]
        public string Info55 { get; set; }
        [DisplayName("Info56")]
        public string Info56 { get; set; }
        [DisplayName("Info57")]
        public string Info57 { get; set; }
        [DisplayName("Info58")]
        public string Info58 { get; set; }
        [DisplayName("Info59")]
        public string Info59 { get; set; }
        [DisplayName("Info60")]
        public string Info60 { get; set; }
        [DisplayName("Info61")]
        public string Info61 { get; set; }
        [DisplayName("Info62")]
        public string Info62 { get; set; }
        [DisplayName("Info63")]
        public string Info63 { get; set; }
        [DisplayName("Info64")]
        public string Info64 { get; set; }
        [DisplayName("Info65")]
        public string Info65 { get; set; }
        [DisplayName("Info66")]
        public string Info66 { get; set; }
        [DisplayName("Info67")]
        public string Info67 { get; set; }
        [DisplayName("Info68")]
        public string Info68 { get; set; }
        [DisplayName("Info69")]
        public string Info69 { get; set; }
        [DisplayName("Info70")]
        public string Info70 { get; set; }
        [DisplayName("Info71")]
        public string Info71 { get; set; }
        [DisplayName("Info72")]
        public string Info72 { get; set; }
        [DisplayName("Info73")]
        public string Info73 { get; set; }
        [DisplayName("Info74")]
        public string Info74 { get; set; }
        [DisplayName("Info75")]
        public string Info75 { get; set; }
        [DisplayName("Info76")]
        public string Info76 { get; set; }
        [DisplayName("Info77")]
        public string Info77 { get; set; }
        [DisplayName("Info78")]
        public string Info78 { get; set; }
        [DisplayName("Info79")]
        public string Info79 { get; set; }
        [DisplayName("Info80")]
        public string Info80 { get; set; }
        [DisplayName("Info81")]
        public string Info81 { get; set; }
        [DisplayName("Info82")]
        public string Info82 { get; set; }
        [DisplayName("Info83")]
        public string Info83 { get; set; }
        [DisplayName("Info84")]
        public string Info84 { get; set; }
        [DisplayName("Info85")]
        public string Info85 { get; set; }
        [DisplayName("Info86")]
        public string Info86 { get; set; }
        [DisplayName("Info87")]
        public string Info87 { get; set; }
        [DisplayName("Info88")]
        public string Info88 { get; set; }
        [DisplayName("Info89")]
        public string Info89 { get; set; }
        [DisplayName("Info90")]
        public string Info90 { get; set; }
        [DisplayName("Info91")]
        public string Info91 { get; set; }
        [DisplayName("Info92")]
        public string Info92 { get; set; }
        [DisplayName("Info93")]
        public string Info93 { get; set; }
        [DisplayName("Info94")]
        public string Info94 { get; set; }
        [DisplayName("Info95")]
        public string Info95 { get; set; }
        [DisplayName("Info96")]
        public string Info96 { get; set; }
        [DisplayName("Info97")]
        public string Info97 { get; set; }
        [DisplayName("Info98")]
        public string Info98 { get; set; }
        [DisplayName("Info99")]
        public string Info99 { get; set; }
        /// <summary>
        /// Info100 closes a run of exactly one hundred string slots with no indexer or collection
        /// over them, so code reaching slot n must name the property or find it by reflection, for
        /// example GetProperty("Info" + n).
        /// </summary>
        [DisplayName("Info100")]
        public string Info100 { get; set; }

        /// <summary>
        /// The part's own id (a 32-character hex GUID when the remnant re-optimisation gives it
        /// one); a pooled block of parts finds its real parts back by it.
        /// </summary>
        public string UID { get; set; }

        /// <summary>
        /// The id the nesting knows this part by (the header id and the block's upi): a part split
        /// into blocks of its quantity, or a pooled stand-in block, gets a new one.
        /// </summary>
        public string OverLayUID { get; set; }

        /// <summary>
        /// The real parts a pooled stand-in block ("拼图非实零件") stands for; null for a real part.
        /// </summary>
        public List<PartEntity> OpPartEntity { get; set; }

        /// <summary>
        /// True for a part that is already cut from a remnant and need not be cut again.
        /// </summary>
        public bool isRenmain { get; set; }

        /// <summary>
        /// The part's priority in the nesting (pooled stand-in blocks get 2).
        /// </summary>
        public int prority { get; set; }
    }
}
