/*
 * Holds one record of how a resource changes during planning, naming the order, resource and
 * operation it belongs to, with the operation's start and end times and quantities for the change,
 * the stock level and production. The parameterized constructor fills the identity fields and
 * converts both Date arguments to DateTime through DateTimeValue. It leaves ResourceChangeAmount,
 * ResourceInventoryQuantity and date at their defaults for the caller to set.
 */
using Fentavan.APSModel.APSUtility.DateModule;
using System;
using System.Collections.Generic;

namespace Fentavan.APSModel.APSUtility
{
    /// <summary>
    /// 制作计划中用于记录连续资源变化的类
    /// </summary>
    public class ResourceRecord
    {
        public string ResoureId { get; set; }
        public string OrderName { get; set; }

        public string ResourceName { get; set; }
        public string OperationId { get; set; }
        public string OperationName { get; set; }
        /// <summary>
        /// Neither constructor sets this, so it stays DateTime.MinValue until assigned.
        /// </summary>
        public DateTime date { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public double ResourceChangeAmount { get; set; } //资源变化量
        public double ResourceInventoryQuantity { get; set; } //资源库存量
        public double ProductQuantity { get; set; } //生产量

        public List<OperationDailyDateRange> operationDailyDateRanges { get; set; }

        public ResourceRecord()
        {
        }

        /// <summary>
        /// The order name comes before the resource id here, unlike the property order, so callers
        /// must pass arguments by position with care.
        /// </summary>
        public ResourceRecord(string _OrderName, string _ResoureId,string _ResourceName, string _OperationName,string _OperationId, Date _StartTime, Date _EndTime,double _ProductQuantity, List<OperationDailyDateRange> _operationDailyDateRanges)
        {
            ResoureId = _ResoureId;
            OrderName = _OrderName;

            ResourceName = _ResourceName;
            OperationName = _OperationName;
            OperationId = _OperationId;
            StartTime = _StartTime.DateTimeValue;
            EndTime = _EndTime.DateTimeValue;
            ProductQuantity = _ProductQuantity;
            // The list is stored as the same object passed in, so later changes to it by the
            // caller show up here.
            operationDailyDateRanges = _operationDailyDateRanges;
        }
    }
}
