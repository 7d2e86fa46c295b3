/*
 * Gives the converter's parameter-list texts as static read-only properties. Each getter throws
 * NotSupportedException every time it is read, and the message names the class and the property,
 * so a stack trace shows which entry was read. These are properties, not constants, so loading the
 * class throws nothing. The failure comes at the first read. No value is kept between reads, so
 * reading the same entry again throws again.
 */
namespace pelvoVan.Application.Services.Extensions
{
    /// <summary>
    /// The KJL converter's parameter-list texts: a string table whose texts are not in the first commit and
    /// are not recovered here, so reading an entry throws and the KJL conversion stops.
    /// </summary>
    public static class PVListString
    {
        /// <summary>
        /// The four Door entries follow the same rule: reading any of them throws, so no door text
        /// can be obtained from this class.
        /// </summary>
        public static string DoorHole => throw new System.NotSupportedException("Hidden string 'PVListString.DoorHole' of the order converter is not in the first commit.");
        public static string DoorHoleSize => throw new System.NotSupportedException("Hidden string 'PVListString.DoorHoleSize' of the order converter is not in the first commit.");
        public static string DoorNumber => throw new System.NotSupportedException("Hidden string 'PVListString.DoorNumber' of the order converter is not in the first commit.");
        public static string DoorSize => throw new System.NotSupportedException("Hidden string 'PVListString.DoorSize' of the order converter is not in the first commit.");
        /// <summary>
        /// KeyValue with no suffix is a separate property from KeyValue0. The numbered ones run 0
        /// to 3, 5 to 8, 10, 12 and 14, so a lookup by name built from an index, for example
        /// through reflection, finds no property for 4, 9, 11 or 13.
        /// </summary>
        public static string KeyValue => throw new System.NotSupportedException("Hidden string 'PVListString.KeyValue' of the order converter is not in the first commit.");
        public static string KeyValue0 => throw new System.NotSupportedException("Hidden string 'PVListString.KeyValue0' of the order converter is not in the first commit.");
        public static string KeyValue1 => throw new System.NotSupportedException("Hidden string 'PVListString.KeyValue1' of the order converter is not in the first commit.");
        public static string KeyValue10 => throw new System.NotSupportedException("Hidden string 'PVListString.KeyValue10' of the order converter is not in the first commit.");
        public static string KeyValue12 => throw new System.NotSupportedException("Hidden string 'PVListString.KeyValue12' of the order converter is not in the first commit.");
        public static string KeyValue14 => throw new System.NotSupportedException("Hidden string 'PVListString.KeyValue14' of the order converter is not in the first commit.");
        public static string KeyValue2 => throw new System.NotSupportedException("Hidden string 'PVListString.KeyValue2' of the order converter is not in the first commit.");
        public static string KeyValue3 => throw new System.NotSupportedException("Hidden string 'PVListString.KeyValue3' of the order converter is not in the first commit.");
        public static string KeyValue5 => throw new System.NotSupportedException("Hidden string 'PVListString.KeyValue5' of the order converter is not in the first commit.");
        public static string KeyValue6 => throw new System.NotSupportedException("Hidden string 'PVListString.KeyValue6' of the order converter is not in the first commit.");
        public static string KeyValue7 => throw new System.NotSupportedException("Hidden string 'PVListString.KeyValue7' of the order converter is not in the first commit.");
        public static string KeyValue8 => throw new System.NotSupportedException("Hidden string 'PVListString.KeyValue8' of the order converter is not in the first commit.");
        /// <summary>
        /// ParentGTID and Part behave like every other entry here: each read throws, and nothing is
        /// returned.
        /// </summary>
        public static string ParentGTID => throw new System.NotSupportedException("Hidden string 'PVListString.ParentGTID' of the order converter is not in the first commit.");
        public static string Part => throw new System.NotSupportedException("Hidden string 'PVListString.Part' of the order converter is not in the first commit.");
    }
}
