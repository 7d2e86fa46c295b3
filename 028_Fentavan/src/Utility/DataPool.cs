/*
 * Keeps application-domain-wide state in static fields: the configuration, a key string, placed
 * and unplaced block lists and a list of remnant-plate dictionaries, all shared by every caller
 * and open to replacement or mutation from anywhere.
 */
namespace Utility
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;
	using Core.Text;
	using Fentavan.DataCutritePartner.Entity.DataModel;
	using Fentavan.DataCutritePartner.Entity.DataModel.RemnanSize;
	using Fentavan.DataCutritePartner.Entity.DeepOpResult;

	public static class DataPool
	{
		public static ConfigInfo ConfigData;

		public static string SysKey;

		private static string appDomPathValue;

		public static string AppDomPath
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return AppDomain.CurrentDomain.BaseDirectory;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				appDomPathValue = value;
			}
		}

		public static List<PlacementtBlockInfoData> placementsBlockInfoData;

		public static List<PlacementtBlockInfoData> unPlacementsBlockInfoData;

		public static List<Dictionary<string, List<RemainPlateInfo>>> remainPlateInfoDicData;

		[MethodImpl(MethodImplOptions.NoInlining)]
		static DataPool()
		{
			// The static constructor runs once before first use, so the lists start empty rather
			// than null and ConfigData stays null until assigned.
			ConfigData = null;
			SysKey = StringDecryptor.ReadEmbeddedString(194);
			placementsBlockInfoData = new List<PlacementtBlockInfoData>();
			unPlacementsBlockInfoData = new List<PlacementtBlockInfoData>();
			remainPlateInfoDicData = new List<Dictionary<string, List<RemainPlateInfo>>>();
		}
	}
}
