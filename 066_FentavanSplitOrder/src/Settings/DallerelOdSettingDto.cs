/*
 * Holds order settings: two base paths, a list of split paths, a list of station configurations
 * and working hours; the station type defines value equality over all ten of its fields.
 */
using System.Collections.Generic;

namespace Fentavan.SplitOrder.Settings
{
    public class DallerelOdSettingDto
    {
        public string CupboardPath {get;set;}	
        public string BathroomPath {get;set;}
        
        /// <summary>
        /// Both lists are null until assigned, so readers must handle null as well as an empty
        /// list.
        /// </summary>
        public List<DallerelSplitPathDto> SplitPaths {get;set;}
        
        public List<DallerelWCCStationDto> WccStations {get;set;}
        /// <summary>
        /// 上班时间  
        /// </summary>
        public int WorkStartTime { get; set; }
        /// <summary>
        /// 下班时间
        /// </summary>
        public int WorkEndTime { get; set; }
    }

    public class DallerelSplitPathDto
    {
        public string SplitPath { get; set; }
    }

    public class DallerelWCCStationDto
    {
        public string Account { get; set; }
        public string DataBaseName {get;set;}
        public string JsonPath {get;set;}
        public bool IsHandWorkOrder {get;set;}
        public bool IsAftermarket{get;set;}
        public bool IsRedrawOrder {get;set;}
        public bool IsOverallHome {get;set;}
        public bool IsNormalOrder {get;set;}
        public bool IsDallerelOrder { get; set; } // blngs 数据
        public string ProductLineName {get;set;}
        /// <summary>
        /// WCC配置比较 不用于传输
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            // The as cast yields null for any other type, so a string or other object compares
            // unequal instead of throwing.
            var account = obj as DallerelWCCStationDto;
            if (account == null)
            {
                return false;
            }
            
            // Strings compare by ordinal value with ==, and two null strings match; so two
            // separate station objects with the same account, database, path, product line and
            // flags are equal.
            return ( this.Account == account.Account && this.DataBaseName == account.DataBaseName
                  && this.JsonPath == account.JsonPath&& this.IsHandWorkOrder == account.IsHandWorkOrder
                  && this.IsAftermarket == account.IsAftermarket && this.IsRedrawOrder == account.IsRedrawOrder
                  && this.IsOverallHome == account.IsOverallHome && this.IsNormalOrder == account.IsNormalOrder
                  && this.IsDallerelOrder == account.IsDallerelOrder && this.ProductLineName == account.ProductLineName);
        }
    }
}
