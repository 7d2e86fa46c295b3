/*
 * Holds one static string property per name used by the KJL door conversion. Each property is
 * backed by an expression-bodied getter that throws instead of returning a value, using the
 * exception that HiddenString.Missing builds from the property's own identifier. Getters run on
 * every read and nothing is cached, so each access throws again, and a caller only continues past
 * that read through its own catch. Because the class is internal, only code in its own assembly
 * can read these entries.
 */
using System;

namespace ELTATO.DataTransform.Services
{
    /// <summary>
    /// The KJL door converter's string table of order-XML names: its texts are not in the first
    /// commit, so reading any entry throws and the door conversion stops.
    /// </summary>
    internal static class DataTransform2XMLArr
    {
        /// <summary>
        /// nameof passes the identifier text exactly as written, so renaming a property, even only
        /// changing its case, changes the argument that HiddenString.Missing receives.
        /// </summary>
        public static string IsMain => throw HiddenString.Missing(nameof(IsMain));
        public static string IsSubModel => throw HiddenString.Missing(nameof(IsSubModel));
        /// <summary>
        /// Identifiers keep their mixed casing as they stand (IsMain, atnum, roomId), and C# names
        /// are case-sensitive, so callers must use these exact spellings.
        /// </summary>
        public static string atnum => throw HiddenString.Missing(nameof(atnum));
        public static string decorationstrip => throw HiddenString.Missing(nameof(decorationstrip));
        public static string door => throw HiddenString.Missing(nameof(door));
        public static string doorscreen => throw HiddenString.Missing(nameof(doorscreen));
        public static string elembbp => throw HiddenString.Missing(nameof(elembbp));
        public static string elembbprot => throw HiddenString.Missing(nameof(elembbprot));
        public static string elemcode => throw HiddenString.Missing(nameof(elemcode));
        public static string elemcoeff => throw HiddenString.Missing(nameof(elemcoeff));
        public static string elemdimensions => throw HiddenString.Missing(nameof(elemdimensions));
        public static string elemdisplaytexture => throw HiddenString.Missing(nameof(elemdisplaytexture));
        public static string elemillusexportflag => throw HiddenString.Missing(nameof(elemillusexportflag));
        public static string elemlineitem => throw HiddenString.Missing(nameof(elemlineitem));
        public static string elemnc => throw HiddenString.Missing(nameof(elemnc));
        public static string elemprelabledisplayflag => throw HiddenString.Missing(nameof(elemprelabledisplayflag));
        public static string elempvlist => throw HiddenString.Missing(nameof(elempvlist));
        public static string elemroomid => throw HiddenString.Missing(nameof(elemroomid));
        public static string elemroomname => throw HiddenString.Missing(nameof(elemroomname));
        public static string elemsbomremark => throw HiddenString.Missing(nameof(elemsbomremark));
        public static string elemtextureentryvolume => throw HiddenString.Missing(nameof(elemtextureentryvolume));
        public static string multipletabs => throw HiddenString.Missing(nameof(multipletabs));
        public static string no => throw HiddenString.Missing(nameof(no));
        public static string productname => throw HiddenString.Missing(nameof(productname));
        public static string profiledepth => throw HiddenString.Missing(nameof(profiledepth));
        public static string profileoption => throw HiddenString.Missing(nameof(profileoption));
        public static string profilerot => throw HiddenString.Missing(nameof(profilerot));
        /// <summary>
        /// Entries that share a prefix, such as this pv group, each call Missing with their full
        /// name and not with the prefix.
        /// </summary>
        public static string pvalpha => throw HiddenString.Missing(nameof(pvalpha));
        public static string pvbeta => throw HiddenString.Missing(nameof(pvbeta));
        public static string pvfullniche => throw HiddenString.Missing(nameof(pvfullniche));
        public static string pvlinemodoption => throw HiddenString.Missing(nameof(pvlinemodoption));
        public static string pvlinerotoption => throw HiddenString.Missing(nameof(pvlinerotoption));
        public static string pvlinesuboption => throw HiddenString.Missing(nameof(pvlinesuboption));
        public static string pvlinetype => throw HiddenString.Missing(nameof(pvlinetype));
        public static string pvniche => throw HiddenString.Missing(nameof(pvniche));
        public static string pvrotate => throw HiddenString.Missing(nameof(pvrotate));
        /// <summary>
        /// roomId and elemroomid are distinct identifiers, so they pass different arguments to
        /// Missing.
        /// </summary>
        public static string roomId => throw HiddenString.Missing(nameof(roomId));
        public static string screensuffix => throw HiddenString.Missing(nameof(screensuffix));
        /// <summary>
        /// separator and space are properties like the rest, not constants, so they cannot be used
        /// where C# needs a compile-time constant, such as a switch case label or an attribute
        /// argument.
        /// </summary>
        public static string separator => throw HiddenString.Missing(nameof(separator));
        public static string space => throw HiddenString.Missing(nameof(space));
        public static string unioncustomizethree => throw HiddenString.Missing(nameof(unioncustomizethree));
    }
}
