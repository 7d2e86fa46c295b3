/*
 * Holds process-wide shared data in static fields: configuration, a key string, lists of placed
 * and unplaced block data, and remnant plate dictionaries. The static constructor runs before
 * first use, so the three lists start empty rather than null, while ConfigData starts null and
 * must be checked by readers.
 */
using RemnanSize = DataCutting.Entity.DataModel.RemnanSize;
namespace Utility {
    using DataCutting.Entity.DataModel;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public static class DataPool {
        public static ConfigInfo ConfigData;
        public static string SysKey;
        public static List<PlacementtBlockInfoData> placementsBlockInfoData;
        public static List<PlacementtBlockInfoData> unPlacementsBlockInfoData;
        /// <summary>
        /// Each list entry maps a string key to its own list of remnant plates.
        /// </summary>
        public static List<Dictionary<string, List<RemnanSize.RemainPlateInfo>>> remainPlateInfoDicData;
        private static string appDomPath;
        /// <summary>
        /// Falls back to the application's base directory while no path has been set; assigning
        /// null later restores that fallback.
        /// </summary>
        public static string AppDomPath {
            [MethodImpl(MethodImplOptions.NoInlining)] get => appDomPath ?? AppDomain.CurrentDomain.BaseDirectory;
            [MethodImpl(MethodImplOptions.NoInlining)] set => appDomPath = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static DataPool() {
            ConfigData = null;
            SysKey = ProtectedStrings.Get(12698);
            placementsBlockInfoData = new List<PlacementtBlockInfoData>();
            unPlacementsBlockInfoData = new List<PlacementtBlockInfoData>();
            remainPlateInfoDicData = new List<Dictionary<string, List<RemnanSize.RemainPlateInfo>>>();
        }
    }
}
