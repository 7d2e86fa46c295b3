/*
 * Collects what a scheduling run produces: output text, resource and operation-plan records, other
 * result lists, solver data, timeout settings and log messages. StartTime and EndTime derive the
 * overall span of the plan from resourceRecords only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fentavan.APSModel.Frepple;
using Fentavan.APSModel.APSUtility;

namespace Fentavan.APSModel
{
	public class APSResult
    {
        ///输出到窗口的数据
        public List<string> OutPutResult { get; set; }

        //算法输出的数据
        public List<ResourceRecord> resourceRecords { get; set; } = new List<ResourceRecord>();
        public List<OperationPlanRecord> operationPlanRecords { get; set; } = new List<OperationPlanRecord>();
        /// <summary>
        /// bufferRecords and the lists below it start as null, unlike the two record lists above,
        /// so callers must assign them before adding items.
        /// </summary>
        public List<BufferRecord> bufferRecords { get; set; }
        public List<DemandRecord> demandRecords { get; set; }
        public List<ProblemRecord> problemRecords { get; set; }
        public List<ConstraintRecord> constraintRecords { get; set; }

         /// <summary>
         /// Takes the earliest StartTime in resourceRecords; on an empty list LINQ Min throws
         /// InvalidOperationException, so call this and EndTime only after records are added.
         /// </summary>
         public DateTime StartTime() => resourceRecords.Min(s => s.StartTime);

        public DateTime EndTime() => resourceRecords.Max(s => s.EndTime);

        /// <summary>
		///  算法求解过程中需要的的参数
		/// OperationDemands 计划物料，一般为成品
		/// Operations 工序列表，根据计划物料的消耗关系构造，主要用于计算工序的优先级
		/// OperationResources 工序资源，从资源加载中抽取出所有使用到的实际设备和数量
		/// </summary>
		public SolverData solverData { get; set; } = new SolverData();
		
		/// <summary>
		/// //订单需求之间的工序和资源需求
		/// </summary>
		public List<DemandOperationResource> dmdOpRes { get; set; }

		public List<OperationResource> resources { get; set; }
		/// <summary>
		/// 判断是否是超时
		/// </summary>
		public bool IsOutTime { get; set; }

		/// <summary>
		/// 定义结果在多少秒中输出
		/// </summary>
		public long OutTimeSeconds { get; set; }

		/// <summary>
		/// 计算工序计划的数据量
		/// </summary>
		public double ResultDataNumber { get; set; } = 1;

		///输出到日志的数据
		public List<string> Message { get; set; } = new List<string>();

	}
}
