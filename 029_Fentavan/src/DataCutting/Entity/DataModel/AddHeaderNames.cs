/*
 * Holds a flat set of text values as a mutable bag of strings. Each public property reads and
 * writes exactly one private backing field, with no conversion, validation or side effects.
 * Nothing is assigned at construction, so every value starts as null until a caller sets it, and
 * readers must allow for null on any property that was not filled. No property depends on another,
 * so assignments can happen in any order and a partly filled instance is still usable.
 */
namespace DataCutting.Entity.DataModel
{
    /// <summary>
    /// Has only the implicit parameterless constructor, so instances start empty and are filled
    /// through the setters, for example with an object initializer.
    /// </summary>
    public class AddHeaderNames
    {
        /// <summary>
        /// Each backing field is reached only through the property with the same name minus the
        /// leading underscore, so renaming one means changing both the field and its accessor line.
        /// </summary>
        private string _COMM;
        private string _ARTICLENO;
        private string _EMPLOYEE;
        private string _CUSTOMER;
        private string _CLIENT;
        private string _PROGRAM;
        /// <summary>
        /// The numbered colour values are five separate fields rather than a collection, so code
        /// that walks them by index has to map each number to its property by hand.
        /// </summary>
        private string _COLOUR1;
        private string _COLOUR2;
        private string _COLOUR3;
        private string _COLOUR4;
        private string _COLOUR5;
        private string _TEXT_SHORT;
        private string _TEXT_LONG;
        /// <summary>
        /// Both date values are stored as raw strings, so no format is enforced here and text that
        /// is not a valid date is kept unchanged; any parsing is left to the code that reads them.
        /// </summary>
        private string _DELIVERY_DATE;
        private string _SHIPPING_DATE;
        private string _MATNAME;
        private string _MATID;
        private string _MATORDERID;
        private string _MATBESTELLUNG;
        private string _MATPRODUCER;
        private string _MATCOMMENT;
        private string _TEXT1;
        private string _TEXT2;
        private string _IDBINFO_CPID;
        private string _GROUPNAME;
        /// <summary>
        /// The ten numbered info values are independent fields, and nothing prevents gaps, such as
        /// INFO3 being set while INFO2 stays null.
        /// </summary>
        private string _IDBINFO_INFO1;
        private string _IDBINFO_INFO2;
        private string _IDBINFO_INFO3;
        private string _IDBINFO_INFO4;
        private string _IDBINFO_INFO5;
        private string _IDBINFO_INFO6;
        private string _IDBINFO_INFO7;
        private string _IDBINFO_INFO8;
        private string _IDBINFO_INFO9;
        private string _IDBINFO_INFO10;
        /// <summary>
        /// These two numbers are kept as text, so leading zeros or non-digit characters survive
        /// exactly as assigned.
        /// </summary>
        private string _SingleOrderNumber;
        private string _SingleCabinetNumber;
        /// <summary>
        /// Five parallel families follow, each numbered 1 to 4. The class does not link slot n of
        /// one family to slot n of another, so keeping PRFNAME2 aligned with PRFORDERID2 and the
        /// rest is up to the caller.
        /// </summary>
        private string _PRFNAME1;
        private string _PRFNAME2;
        private string _PRFNAME3;
        private string _PRFNAME4;
        private string _PRFORDERID1;
        private string _PRFORDERID2;
        private string _PRFORDERID3;
        private string _PRFORDERID4;
        private string _PRFCOMMENT1;
        private string _PRFCOMMENT2;
        private string _PRFCOMMENT3;
        private string _PRFCOMMENT4;
        private string _PRFPRODUCER1;
        private string _PRFPRODUCER2;
        private string _PRFPRODUCER3;
        private string _PRFPRODUCER4;
        private string _PRFBESTELLUNG1;
        private string _PRFBESTELLUNG2;
        private string _PRFBESTELLUNG3;
        private string _PRFBESTELLUNG4;
        private string _SlottedInformation;
        /// <summary>
        /// Slotted and HASBACKSLOT are strings rather than booleans, so any text, empty or null, is
        /// accepted, and code that compares them must agree on the exact spelling.
        /// </summary>
        private string _Slotted;
        private string _ID_TEXT;
        private string _BACKCODE;
        private string _HASBACKSLOT;

        /// <summary>
        /// The expression-bodied accessors behave like auto-properties. Any check or conversion
        /// added to a setter would apply only to that one value.
        /// </summary>
        public string COMM { get => _COMM; set => _COMM = value; }
        public string ARTICLENO { get => _ARTICLENO; set => _ARTICLENO = value; }
        public string EMPLOYEE { get => _EMPLOYEE; set => _EMPLOYEE = value; }
        public string CUSTOMER { get => _CUSTOMER; set => _CUSTOMER = value; }
        public string CLIENT { get => _CLIENT; set => _CLIENT = value; }
        public string PROGRAM { get => _PROGRAM; set => _PROGRAM = value; }
        public string COLOUR1 { get => _COLOUR1; set => _COLOUR1 = value; }
        public string COLOUR2 { get => _COLOUR2; set => _COLOUR2 = value; }
        public string COLOUR3 { get => _COLOUR3; set => _COLOUR3 = value; }
        public string COLOUR4 { get => _COLOUR4; set => _COLOUR4 = value; }
        public string COLOUR5 { get => _COLOUR5; set => _COLOUR5 = value; }
        public string TEXT_SHORT { get => _TEXT_SHORT; set => _TEXT_SHORT = value; }
        public string TEXT_LONG { get => _TEXT_LONG; set => _TEXT_LONG = value; }
        public string DELIVERY_DATE { get => _DELIVERY_DATE; set => _DELIVERY_DATE = value; }
        public string SHIPPING_DATE { get => _SHIPPING_DATE; set => _SHIPPING_DATE = value; }
        public string MATNAME { get => _MATNAME; set => _MATNAME = value; }
        public string MATID { get => _MATID; set => _MATID = value; }
        public string MATORDERID { get => _MATORDERID; set => _MATORDERID = value; }
        public string MATBESTELLUNG { get => _MATBESTELLUNG; set => _MATBESTELLUNG = value; }
        public string MATPRODUCER { get => _MATPRODUCER; set => _MATPRODUCER = value; }
        public string MATCOMMENT { get => _MATCOMMENT; set => _MATCOMMENT = value; }
        public string TEXT1 { get => _TEXT1; set => _TEXT1 = value; }
        public string TEXT2 { get => _TEXT2; set => _TEXT2 = value; }
        public string IDBINFO_CPID { get => _IDBINFO_CPID; set => _IDBINFO_CPID = value; }
        public string GROUPNAME { get => _GROUPNAME; set => _GROUPNAME = value; }
        /// <summary>
        /// Each INFO setter overwrites only its own field, so assigning INFO1 never clears or
        /// shifts the others.
        /// </summary>
        public string IDBINFO_INFO1 { get => _IDBINFO_INFO1; set => _IDBINFO_INFO1 = value; }
        public string IDBINFO_INFO2 { get => _IDBINFO_INFO2; set => _IDBINFO_INFO2 = value; }
        public string IDBINFO_INFO3 { get => _IDBINFO_INFO3; set => _IDBINFO_INFO3 = value; }
        public string IDBINFO_INFO4 { get => _IDBINFO_INFO4; set => _IDBINFO_INFO4 = value; }
        public string IDBINFO_INFO5 { get => _IDBINFO_INFO5; set => _IDBINFO_INFO5 = value; }
        public string IDBINFO_INFO6 { get => _IDBINFO_INFO6; set => _IDBINFO_INFO6 = value; }
        public string IDBINFO_INFO7 { get => _IDBINFO_INFO7; set => _IDBINFO_INFO7 = value; }
        public string IDBINFO_INFO8 { get => _IDBINFO_INFO8; set => _IDBINFO_INFO8 = value; }
        public string IDBINFO_INFO9 { get => _IDBINFO_INFO9; set => _IDBINFO_INFO9 = value; }
        public string IDBINFO_INFO10 { get => _IDBINFO_INFO10; set => _IDBINFO_INFO10 = value; }
        public string SingleOrderNumber { get => _SingleOrderNumber; set => _SingleOrderNumber = value; }
        public string SingleCabinetNumber { get => _SingleCabinetNumber; set => _SingleCabinetNumber = value; }
        /// <summary>
        /// A new slot 5 in these families would need a field and a property in every one of the
        /// five groups to keep them parallel.
        /// </summary>
        public string PRFNAME1 { get => _PRFNAME1; set => _PRFNAME1 = value; }
        public string PRFNAME2 { get => _PRFNAME2; set => _PRFNAME2 = value; }
        public string PRFNAME3 { get => _PRFNAME3; set => _PRFNAME3 = value; }
        public string PRFNAME4 { get => _PRFNAME4; set => _PRFNAME4 = value; }
        public string PRFORDERID1 { get => _PRFORDERID1; set => _PRFORDERID1 = value; }
        public string PRFORDERID2 { get => _PRFORDERID2; set => _PRFORDERID2 = value; }
        public string PRFORDERID3 { get => _PRFORDERID3; set => _PRFORDERID3 = value; }
        public string PRFORDERID4 { get => _PRFORDERID4; set => _PRFORDERID4 = value; }
        public string PRFCOMMENT1 { get => _PRFCOMMENT1; set => _PRFCOMMENT1 = value; }
        public string PRFCOMMENT2 { get => _PRFCOMMENT2; set => _PRFCOMMENT2 = value; }
        public string PRFCOMMENT3 { get => _PRFCOMMENT3; set => _PRFCOMMENT3 = value; }
        public string PRFCOMMENT4 { get => _PRFCOMMENT4; set => _PRFCOMMENT4 = value; }
        public string PRFPRODUCER1 { get => _PRFPRODUCER1; set => _PRFPRODUCER1 = value; }
        public string PRFPRODUCER2 { get => _PRFPRODUCER2; set => _PRFPRODUCER2 = value; }
        public string PRFPRODUCER3 { get => _PRFPRODUCER3; set => _PRFPRODUCER3 = value; }
        public string PRFPRODUCER4 { get => _PRFPRODUCER4; set => _PRFPRODUCER4 = value; }
        public string PRFBESTELLUNG1 { get => _PRFBESTELLUNG1; set => _PRFBESTELLUNG1 = value; }
        public string PRFBESTELLUNG2 { get => _PRFBESTELLUNG2; set => _PRFBESTELLUNG2 = value; }
        public string PRFBESTELLUNG3 { get => _PRFBESTELLUNG3; set => _PRFBESTELLUNG3 = value; }
        public string PRFBESTELLUNG4 { get => _PRFBESTELLUNG4; set => _PRFBESTELLUNG4 = value; }
        /// <summary>
        /// SlottedInformation and Slotted are stored separately, so one can be set while the other
        /// stays null.
        /// </summary>
        public string SlottedInformation { get => _SlottedInformation; set => _SlottedInformation = value; }
        public string Slotted { get => _Slotted; set => _Slotted = value; }

        /// <summary>
        /// These three follow the same pattern as the rest, and since no accessor reads another
        /// field, they stay independent of the slotted values above.
        /// </summary>
        public string ID_TEXT { get => _ID_TEXT; set => _ID_TEXT = value; }
        public string BACKCODE { get => _BACKCODE; set => _BACKCODE = value; }
        public string HASBACKSLOT { get => _HASBACKSLOT; set => _HASBACKSLOT = value; }
    }
}
