/*
 * Holds a table of named entries as static readonly HiddenString fields, created when the class is
 * first used. Creating them never throws; the throw happens only when code reads an entry's Value.
 * HiddenString.Missing builds that exception from the entry's name, so the failure says which
 * field was read.
 */
using System;

namespace ELTATO.DataTransform.Services
{
    /// <summary>
    /// The KJL converter's hidden string table: its texts are not in the first commit and are not
    /// recovered here, so reading any entry throws and the KJL conversion stops.
    /// </summary>
    internal static class XString
    {
        /// <summary>
        /// Each field passes its own name through nameof, so the name in the exception message
        /// always matches the field that was read, even after a rename. New entries should follow
        /// the same pattern.
        /// </summary>
        public static readonly HiddenString AXc = new HiddenString(nameof(AXc));
        public static readonly HiddenString BXL = new HiddenString(nameof(BXL));
        public static readonly HiddenString CXD = new HiddenString(nameof(CXD));
        public static readonly HiddenString DWH = new HiddenString(nameof(DWH));
        public static readonly HiddenString DXP = new HiddenString(nameof(DXP));
        public static readonly HiddenString EXI = new HiddenString(nameof(EXI));
        public static readonly HiddenString FXG = new HiddenString(nameof(FXG));
        public static readonly HiddenString FXi = new HiddenString(nameof(FXi));
        public static readonly HiddenString HXI = new HiddenString(nameof(HXI));
        public static readonly HiddenString HXY = new HiddenString(nameof(HXY));
        public static readonly HiddenString HXb = new HiddenString(nameof(HXb));
        public static readonly HiddenString HXk = new HiddenString(nameof(HXk));
        public static readonly HiddenString HXr = new HiddenString(nameof(HXr));
        public static readonly HiddenString IXD = new HiddenString(nameof(IXD));
        public static readonly HiddenString IXK = new HiddenString(nameof(IXK));
        public static readonly HiddenString IXR = new HiddenString(nameof(IXR));
        public static readonly HiddenString JXH = new HiddenString(nameof(JXH));
        public static readonly HiddenString JXI = new HiddenString(nameof(JXI));
        public static readonly HiddenString JXX = new HiddenString(nameof(JXX));
        public static readonly HiddenString KXC = new HiddenString(nameof(KXC));
        public static readonly HiddenString KXH = new HiddenString(nameof(KXH));
        public static readonly HiddenString KXP = new HiddenString(nameof(KXP));
        public static readonly HiddenString KXX = new HiddenString(nameof(KXX));
        public static readonly HiddenString LXF = new HiddenString(nameof(LXF));
        public static readonly HiddenString MXJ = new HiddenString(nameof(MXJ));
        public static readonly HiddenString MXr = new HiddenString(nameof(MXr));
        public static readonly HiddenString NXL = new HiddenString(nameof(NXL));
        public static readonly HiddenString OXL = new HiddenString(nameof(OXL));
        public static readonly HiddenString PXP = new HiddenString(nameof(PXP));
        public static readonly HiddenString PXR = new HiddenString(nameof(PXR));
        public static readonly HiddenString PXa = new HiddenString(nameof(PXa));
        public static readonly HiddenString PXb = new HiddenString(nameof(PXb));
        public static readonly HiddenString PXk = new HiddenString(nameof(PXk));
        public static readonly HiddenString PXl = new HiddenString(nameof(PXl));
        public static readonly HiddenString PXn = new HiddenString(nameof(PXn));
        public static readonly HiddenString PXr = new HiddenString(nameof(PXr));
        public static readonly HiddenString QXJ = new HiddenString(nameof(QXJ));
        public static readonly HiddenString QXL = new HiddenString(nameof(QXL));
        public static readonly HiddenString RWQ = new HiddenString(nameof(RWQ));
        public static readonly HiddenString RWy = new HiddenString(nameof(RWy));
        public static readonly HiddenString RXD = new HiddenString(nameof(RXD));
        public static readonly HiddenString RXO = new HiddenString(nameof(RXO));
        public static readonly HiddenString RXW = new HiddenString(nameof(RXW));
        public static readonly HiddenString RXe = new HiddenString(nameof(RXe));
        public static readonly HiddenString RXk = new HiddenString(nameof(RXk));
        public static readonly HiddenString RXo = new HiddenString(nameof(RXo));
        public static readonly HiddenString RXr = new HiddenString(nameof(RXr));
        public static readonly HiddenString SXT = new HiddenString(nameof(SXT));
        public static readonly HiddenString TXe = new HiddenString(nameof(TXe));
        public static readonly HiddenString UXU = new HiddenString(nameof(UXU));
        public static readonly HiddenString VXL = new HiddenString(nameof(VXL));
        public static readonly HiddenString VXe = new HiddenString(nameof(VXe));
        public static readonly HiddenString VXm = new HiddenString(nameof(VXm));
        public static readonly HiddenString WXk = new HiddenString(nameof(WXk));
        public static readonly HiddenString XXi = new HiddenString(nameof(XXi));
        public static readonly HiddenString XXj = new HiddenString(nameof(XXj));
        public static readonly HiddenString XXm = new HiddenString(nameof(XXm));
        public static readonly HiddenString ZXR = new HiddenString(nameof(ZXR));
        /// <summary>
        /// This entry works the same way as the short-named ones. Nothing in the table depends on
        /// the shape or order of the names.
        /// </summary>
        public static readonly HiddenString injiancode = new HiddenString(nameof(injiancode));
        public static readonly HiddenString jXe = new HiddenString(nameof(jXe));
        public static readonly HiddenString kXa = new HiddenString(nameof(kXa));
        public static readonly HiddenString lXR = new HiddenString(nameof(lXR));
        public static readonly HiddenString mXe = new HiddenString(nameof(mXe));
        public static readonly HiddenString mXh = new HiddenString(nameof(mXh));
        public static readonly HiddenString nXe = new HiddenString(nameof(nXe));
    }

    /// <summary>
    /// One entry of a hidden string table; its text is not available.
    /// </summary>
    internal sealed class HiddenString
    {
        /// <summary>
        /// Read only by Value, when it builds the exception message.
        /// </summary>
        private readonly string _name;

        /// <summary>
        /// Accepts any string, null included. A null name just leaves nothing between the quotes in
        /// the message, because string concatenation treats null as empty.
        /// </summary>
        public HiddenString(string name)
        {
            _name = name;
        }

        /// <summary>
        /// An expression-bodied getter that throws on every read: it creates a new
        /// NotSupportedException each time, caches nothing and never returns a string. HiddenString
        /// does not override ToString, so formatting an entry directly, for example by
        /// interpolating it into a string, yields the type's full name without throwing.
        /// </summary>
        public string Value => throw Missing(_name);

        /// <summary>
        /// Internal and static, so other code in the assembly can create the same exception type
        /// and message for any name. It returns the exception instead of throwing it and leaves the
        /// throw to the caller, as Value does with throw Missing(_name).
        /// </summary>
        internal static NotSupportedException Missing(string name)
        {
            // The name is placed between single quotes in a fixed English sentence, so the name
            // AXc appears in the message as 'AXc'.
            return new NotSupportedException("Hidden string '" + name + "' of the order converter is not in the first commit.");
        }
    }
}
