/*
 * Holds one planned demand: its id, its finishing operation, the full list of operations, their
 * scheduling order and the due date. Clone creates a new demand object that shares the operation
 * and sequence lists but has its own Due.
 */
using Fentavan.APSModel.APSUtility.DateModule;
using System.Collections.Generic;

namespace Fentavan.APSModel.APSUtility
{
    /// <summary>
    /// 实际生产计划
    /// </summary>
    public class OperationDemand
    {
        /// <summary>
        /// 计划物料的编号
        /// </summary>
        public string DemandId { get; set; }
        /// <summary>
        /// 计划完整工序
        /// </summary>
        public Operation CompleteOperation { get; set; }
        /// <summary>
        /// 此计划物料的工序列表
        /// </summary>
        public List<Operation> AllOperations { get; set; }
        /// <summary>
        /// 此计划物料的工序优先级
        /// </summary>
        public List<OperationSequence> OperationSequences { get; set; }
        /// <summary>
        /// 交货时间
        /// </summary>
        public Date Due { get; set; }

        public bool IsPrepareOpertaion { get; set; }

        public OperationDemand Clone()
        {
            // Goes through the full constructor, so Due is rebuilt from DateTimeValue while
            // CompleteOperation, AllOperations and OperationSequences remain the same instances.
            var op = new OperationDemand(DemandId, CompleteOperation, AllOperations, OperationSequences, Due, IsPrepareOpertaion);
            return op;//通过这种方式来进行克隆
        }

        public OperationDemand(string Id, Operation op, List<Operation> allOperations, List<OperationSequence> operationSequences, Date date, bool isPrepareOpertaion)
        {
            DemandId = Id;
            IsPrepareOpertaion = isPrepareOpertaion;
            CompleteOperation = op;
            AllOperations = allOperations;
            OperationSequences = operationSequences;
            // Due is a new Date built from date's DateTimeValue, not the passed instance; a null
            // date throws here.
            Due = new Date(date.DateTimeValue);
        }

        public OperationDemand()
        {

        }
    }
}
