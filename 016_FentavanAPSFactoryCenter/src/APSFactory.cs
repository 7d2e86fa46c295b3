/*
 * Produces scheduling results as APSResult objects in two ways: it hands parameters to a solver
 * and returns what the solver computes, or it assembles fixed or simply derived plans with no
 * solver involved. No method keeps anything in the class, so calls are independent and can come in
 * any order. The hard-coded methods fill two lists and attach both to the result: operation
 * records that hold Date-wrapped times, and resource records that hold plain DateTime values.
 * TestAPSolve02 derives its times by walking the operations backwards from a due time. The
 * OperationSolveResult pair delegate to APSCenterUtility; one blocks on the task and the other
 * awaits it.
 */
using Fentavan.APSFactoryCenter.Frepple.APSModule.Solve;
using Fentavan.APSModel;
using Fentavan.APSModel.APSUtility.DateModule;
using Fentavan.APSModel.Frepple;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;

namespace Fentavan.APSFactoryCenter
{
    /// <summary>
    /// The class has no fields and no constructor logic, so one instance can serve any number of
    /// calls, sequential or concurrent, as far as this class is concerned. Each method builds its
    /// own result, lists and helper objects from scratch.
    /// </summary>
    public class APSFactory
    {
        /// <summary>
        /// 按照参数求解排产方案
        /// </summary>
        public APSResult CreateNewSolutionPlan(APSParameter aPSParameter)
        {
            // A new APSSolve is built on every call, so no solver state carries over between plan
            // requests. What the solver does with aPSParameter alone decides the outcome.
            APSSolve aPSSolve =new APSSolve(aPSParameter);
           // The solver's result is returned as is, with no checks or post-processing here. Any
           // exception thrown by the constructor or by ExcuteSolve reaches the caller unchanged.
           return aPSSolve.ExcuteSolve();
        }

        /// <summary>
        /// Returns a fixed plan for a single order without running any solver. Each operation
        /// record is followed by one or two resource records that name the machine doing that step
        /// over the same start and end times. Two steps get two machines each, so the method adds
        /// 38 operation records and 40 resource records. List positions stop lining up after those
        /// steps, so consumers must pair records by order name and operation name, plus product
        /// name where an operation name repeats, and not by index.
        /// </summary>
        public APSResult TestAPSSolve01()
        {
            // The result starts empty. Its two list properties are set only at the end, after
            // every record has been added, so a caller never sees a partly filled plan from this
            // method.
            APSResult result = new APSResult();
            // Each operation record describes what is made: order, operation, product and amount.
            // Its start and end are wrapped in the Date type rather than held as DateTime.
            List<APSModel.APSUtility.OperationPlanRecord> operationPlanRecords = new List<APSModel.APSUtility.OperationPlanRecord>();
            // Each resource record says which machine runs an operation and when, using plain
            // DateTime values, together with a ResourceChangeAmount and a ProductQuantity.
            List<APSModel.APSUtility.ResourceRecord> resourceRecords = new List<APSModel.APSUtility.ResourceRecord>();

            // The first machine assignment is built as a named variable and added to its list
            // further down, together with op1. Its window runs 27 hours, from 9:00 to 12:00 the
            // next day. ResourceChangeAmount is 1 in every resource record of this method.
            APSModel.APSUtility.ResourceRecord Ra1 = new APSModel.APSUtility.ResourceRecord()
            {
                OrderName = "订单100034",
                ResourceName = "3号双面刨",
                OperationName = "毛料双面刨",
                StartTime =new DateTime(2025,9,8,9,0,0),
                EndTime = new DateTime(2025, 9, 9, 12, 0, 0),
                ResourceChangeAmount = 1,
                ProductQuantity = 100,

            };

            // This record matches Ra1 in order name, operation name and both times. The product
            // name is the only thing that tells it apart from the next record, which repeats the
            // same operation for another product on a second machine.
            APSModel.APSUtility.OperationPlanRecord op1=new APSModel.APSUtility.OperationPlanRecord() 
            {
                OrderName = "订单100034",
                OperationName = "毛料双面刨",
                OperationProductName = "门挺",
                OperationProductionAmount = 100, 
                OperationStart = new Date(new DateTime(2025, 9, 8, 9, 0, 0)),
                OperationEnd= new Date(new DateTime(2025, 9, 9, 12, 0, 0))
            };

            // op1 and Ra1 are added only here, after both have been built, so they land first in
            // their lists, ahead of the inline records that follow.
            operationPlanRecords.Add(op1);
            resourceRecords.Add(Ra1);

            // Same operation and same window as op1 but for a different product. Operation name
            // alone therefore does not identify a record in this plan; the product name is needed
            // as well.
            operationPlanRecords.Add(new APSModel.APSUtility.OperationPlanRecord()//1
            {
                OrderName = "订单100034",
                OperationName = "毛料双面刨",
                OperationProductName = "门帽",
                OperationProductionAmount = 100,
                OperationStart = new Date(new DateTime(2025, 9, 8, 9, 0, 0)),
                OperationEnd = new Date(new DateTime(2025, 9, 9, 12, 0, 0))
            });

            // A second machine for the same operation. It runs in parallel over exactly the window
            // Ra1 uses, each machine carrying one product of 100 units.
            resourceRecords.Add(new APSModel.APSUtility.ResourceRecord()//1
            {
                OrderName = "订单100034",
                ResourceName = "4号双面刨",
                OperationName = "毛料双面刨",
                StartTime = new DateTime(2025, 9, 8, 9, 0, 0),
                EndTime = new DateTime(2025, 9, 9, 12, 0, 0),
                ResourceChangeAmount = 1,
                ProductQuantity = 100,

            });

            // The third product of the first operation, at 50 units instead of 100. It starts at
            // the moment the first two records end and lasts 21 hours, to 9:00 the following day.
            operationPlanRecords.Add(new APSModel.APSUtility.OperationPlanRecord()//2
            {
                OrderName = "订单100034",
                OperationName = "毛料双面刨",
                OperationProductName = "门芯板",
                OperationProductionAmount = 50,
                OperationStart = new Date(new DateTime(2025, 9, 9, 12, 0, 0)),
                OperationEnd = new Date(new DateTime(2025, 9, 10, 9, 0, 0))
            });

            // Reuses the machine from Ra1. Its window begins exactly when Ra1's ends, so the two
            // intervals on that machine touch without overlapping.
            resourceRecords.Add(new APSModel.APSUtility.ResourceRecord()//2
            {
                OrderName = "订单100034",
                ResourceName = "3号双面刨",
                OperationName = "毛料双面刨",
                StartTime = new DateTime(2025, 9, 9, 12, 0, 0),
                EndTime = new DateTime(2025, 9, 10, 9, 0, 0),
                ResourceChangeAmount = 1,
                ProductQuantity = 50,

            });


            // The sawing step starts at 15:00 on the first day, six hours into the planing step,
            // rather than after planing finishes. Start times in this plan therefore do not wait
            // for the previous operation to end.
            operationPlanRecords.Add(new APSModel.APSUtility.OperationPlanRecord()//3
            {
                OrderName = "订单100034",
                OperationName = "单片或多片锯开料",
                OperationProductName = "门挺",
                OperationProductionAmount = 100,
                OperationStart = new Date(new DateTime(2025, 9, 8, 15, 0, 0)),
                OperationEnd = new Date(new DateTime(2025, 9, 9, 12, 0, 0))
            });

            // Each of the three sawing products gets its own machine here and in the next two
            // resource records, all sharing the same 21-hour window. Only the quantity differs,
            // 100, 100 and 50.
            resourceRecords.Add(new APSModel.APSUtility.ResourceRecord()//3
            {
                OrderName = "订单100034",
                ResourceName = "6号多片锯",
                OperationName = "单片或多片锯开料",
                StartTime = new DateTime(2025, 9, 8, 15, 0, 0),
                EndTime = new DateTime(2025, 9, 9, 12, 0, 0),
                ResourceChangeAmount = 1,
                ProductQuantity = 100,

            });

            operationPlanRecords.Add(new APSModel.APSUtility.OperationPlanRecord()//4
            {
                OrderName = "订单100034",
                OperationName = "单片或多片锯开料",
                OperationProductName = "门帽",
                OperationProductionAmount = 100,
                OperationStart = new Date(new DateTime(2025, 9, 8, 15, 0, 0)),
                OperationEnd = new Date(new DateTime(2025, 9, 9, 12, 0, 0))
            });

            resourceRecords.Add(new APSModel.APSUtility.ResourceRecord()//4
            {
                OrderName = "订单100034",
                ResourceName = "5号多片锯",
                OperationName = "单片或多片锯开料",
                StartTime = new DateTime(2025, 9, 8, 15, 0, 0),
                EndTime = new DateTime(2025, 9, 9, 12, 0, 0),
                ResourceChangeAmount = 1,
                ProductQuantity = 100,

            });

            // This product is sawn in the same window as the other two. Its planing record above
            // ends later than this sawing window starts, so the plan's steps for one product
            // overlap in time.
            operationPlanRecords.Add(new APSModel.APSUtility.OperationPlanRecord()//5
            {
                OrderName = "订单100034",
                OperationName = "单片或多片锯开料",
                OperationProductName = "门芯板",
                OperationProductionAmount = 50,
                OperationStart = new Date(new DateTime(2025, 9, 8, 15, 0, 0)),
                OperationEnd = new Date(new DateTime(2025, 9, 9, 12, 0, 0))
            });

            resourceRecords.Add(new APSModel.APSUtility.ResourceRecord()//5
            {
                OrderName = "订单100034",
                ResourceName = "10号多片锯",
                OperationName = "单片或多片锯开料",
                StartTime = new DateTime(2025, 9, 8, 15, 0, 0),
                EndTime = new DateTime(2025, 9, 9, 12, 0, 0),
                ResourceChangeAmount = 1,
                ProductQuantity = 50,

            });

            // The first operation that gets two machine records. The operation covers 100 units,
            // and each of the two resource records below carries 50, so their ProductQuantity
            // values add up to the operation amount.
            operationPlanRecords.Add(new APSModel.APSUtility.OperationPlanRecord()//6
            {
                OrderName = "订单100034",
                OperationName = "优选锯断料",
                OperationProductName = "门挺",
                OperationProductionAmount = 100,
                OperationStart = new Date(new DateTime(2025, 9, 9, 10, 0, 0)),
                OperationEnd = new Date(new DateTime(2025, 9, 10, 12, 0, 0))
            });

            // Both machines for this step share the operation's 26-hour window, from 10:00 to
            // 12:00 the next day, and split the quantity evenly.
            resourceRecords.Add(new APSModel.APSUtility.ResourceRecord()//6
            {
                OrderName = "订单100034",
                ResourceName = "48号优选锯",
                OperationName = "优选锯断料",
                StartTime = new DateTime(2025, 9, 9, 10, 0, 0),
                EndTime = new DateTime(2025, 9, 10, 12, 0, 0),
                ResourceChangeAmount = 1,
                ProductQuantity = 50,

            });

            // The second half of the split for the previous operation, with an identical window.
            // Dropping it would leave the resource quantities summing to only half the operation
            // amount.
            resourceRecords.Add(new APSModel.APSUtility.ResourceRecord()//6
            {
                OrderName = "订单100034",
                ResourceName = "49号优选锯",
                OperationName = "优选锯断料",
                StartTime = new DateTime(2025, 9, 9, 10, 0, 0),
                EndTime = new DateTime(2025, 9, 10, 12, 0, 0),
                ResourceChangeAmount = 1,
                ProductQuantity = 50,

            });

            // The same two-machine split again: an operation of 100 units served by two resource
            // records of 50 each. The initializer sets the product name before the operation name,
            // which has no effect on the resulting object.
            operationPlanRecords.Add(new APSModel.APSUtility.OperationPlanRecord()//7
            {
                OrderName = "订单100034",
                OperationProductName = "门帽",
                OperationName = "高速锯断料",
                OperationProductionAmount = 100,
                OperationStart = new Date(new DateTime(2025, 9, 9, 10, 0, 0)),
                OperationEnd = new Date(new DateTime(2025, 9, 10, 12, 0, 0))
            });

            resourceRecords.Add(new APSModel.APSUtility.ResourceRecord()//7
            {
                OrderName = "订单100034",
                ResourceName = "30号高速锯",
                OperationName = "高速锯断料",
                StartTime = new DateTime(2025, 9, 9, 10, 0, 0),
                EndTime = new DateTime(2025, 9, 10, 12, 0, 0),
                ResourceChangeAmount = 1,
                ProductQuantity = 50,

            });

            resourceRecords.Add(new APSModel.APSUtility.ResourceRecord()//7
            {
                OrderName = "订单100034",
                ResourceName = "37号高速锯",
                OperationName = "高速锯断料",
                StartTime = new DateTime(2025, 9, 9, 10, 0, 0),
                EndTime = new DateTime(2025, 9, 10, 12, 0, 0),
                ResourceChangeAmount = 1,
                ProductQuantity = 50,

            });

            // This step and the next two all start at 10:00 on the second day, so three milling
            // operations run side by side for the three products.
            operationPlanRecords.Add(new APSModel.APSUtility.OperationPlanRecord()//8
            {
                OrderName = "订单100034",
                OperationName = "门芯板立铣",
                OperationProductName = "门芯板",
                OperationProductionAmount = 50,
                OperationStart = new Date(new DateTime(2025, 9, 9, 10, 0, 0)),
                OperationEnd = new Date(new DateTime(2025, 9, 10, 10, 0, 0))
            });

            resourceRecords.Add(new APSModel.APSUtility.ResourceRecord()//8
            {
                OrderName = "订单100034",
                ResourceName = "25立铣",
                OperationName = "门芯板立铣",
                StartTime = new DateTime(2025, 9, 9, 10, 0, 0),
                EndTime = new DateTime(2025, 9, 10, 10, 0, 0),
                ResourceChangeAmount = 1,
                ProductQuantity = 50,

            });

            // The two milling records below share one operation name but differ by product, and
            // each is paired with a different machine.
            operationPlanRecords.Add(new APSModel.APSUtility.OperationPlanRecord()//9
            {
                OrderName = "订单100034",
                OperationName = "门挺冒立铣",
                OperationProductName = "门挺",
                OperationProductionAmount = 100,
                OperationStart = new Date(new DateTime(2025, 9, 9, 10, 0, 0)),
                OperationEnd = new Date(new DateTime(2025, 9, 10, 12, 0, 0))
            });

            resourceRecords.Add(new APSModel.APSUtility.ResourceRecord()//9
            {
                OrderName = "订单100034",
                ResourceName = "10立铣",
                OperationName = "门挺冒立铣",
                StartTime = new DateTime(2025, 9, 9, 10, 0, 0),
                EndTime = new DateTime(2025, 9, 10, 12, 0, 0),
                ResourceChangeAmount = 1,
                ProductQuantity = 100,

            });

            // A second product through the same milling operation. It uses its own machine but the
            // same 26-hour window as the record above.
            operationPlanRecords.Add(new APSModel.APSUtility.OperationPlanRecord()//12
            {
                OrderName = "订单100034",
                OperationName = "门挺冒立铣",
                OperationProductName = "门帽",
                OperationProductionAmount = 100,
                OperationStart = new Date(new DateTime(2025, 9, 9, 10, 0, 0)),
                OperationEnd = new Date(new DateTime(2025, 9, 10, 12, 0, 0))
            });

            resourceRecords.Add(new APSModel.APSUtility.ResourceRecord()//12
            {
                OrderName = "订单100034",
                ResourceName = "11立铣",
                OperationName = "门挺冒立铣",
                StartTime = new DateTime(2025, 9, 9, 10, 0, 0),
                EndTime = new DateTime(2025, 9, 10, 12, 0, 0),
                ResourceChangeAmount = 1,
                ProductQuantity = 100,

            });

            // The shortest parts step in the plan: the operation record spans seven hours, from
            // 10:00 to 17:00 on the same day.
            operationPlanRecords.Add(new APSModel.APSUtility.OperationPlanRecord()//10
            {
                OrderName = "订单100034",
                OperationName = "门芯板平面砂",
                OperationProductName = "门芯板",
                OperationProductionAmount = 50,
                OperationStart = new Date(new DateTime(2025, 9, 9, 10, 0, 0)),
                OperationEnd = new Date(new DateTime(2025, 9, 9, 17, 0, 0))
            });

            resourceRecords.Add(new APSModel.APSUtility.ResourceRecord()//10
            {
                OrderName = "订单100034",
                ResourceName = "21砂光机",
                OperationName = "门芯板平面砂",
                StartTime = new DateTime(2025, 9, 9, 10, 0, 0),
                EndTime = new DateTime(2025, 9, 10, 17, 0, 0),
                ResourceChangeAmount = 1,
                ProductQuantity = 50,

            });

            // The two sanding records share operation name and window, 42 hours from 15:00 to 9:00
            // two days later, and differ only by product and machine.
            operationPlanRecords.Add(new APSModel.APSUtility.OperationPlanRecord()//11
            {
                OrderName = "订单100034",
                OperationName = "门斗料打磨",
                OperationProductName = "门挺",
                OperationProductionAmount = 100,
                OperationStart = new Date(new DateTime(2025, 9, 9, 15, 0, 0)),
                OperationEnd = new Date(new DateTime(2025, 9, 11, 9, 0, 0))
            });

            resourceRecords.Add(new APSModel.APSUtility.ResourceRecord()//11
            {
                OrderName = "订单100034",
                ResourceName = "28-1号木工打磨",
                OperationName = "门斗料打磨",
                StartTime = new DateTime(2025, 9, 9, 15, 0, 0),
                EndTime = new DateTime(2025, 9, 11, 9, 0, 0),
                ResourceChangeAmount = 1,
                ProductQuantity = 100,

            });

            operationPlanRecords.Add(new APSModel.APSUtility.OperationPlanRecord()//12
            {
                OrderName = "订单100034",
                OperationName = "门斗料打磨",
                OperationProductName = "门帽",
                OperationProductionAmount = 100,
                OperationStart = new Date(new DateTime(2025, 9, 9, 15, 0, 0)),
                OperationEnd = new Date(new DateTime(2025, 9, 11, 9, 0, 0))
            });

            resourceRecords.Add(new APSModel.APSUtility.ResourceRecord()//12
            {
                OrderName = "订单100034",
                ResourceName = "28号木工打磨",
                OperationName = "门斗料打磨",
                StartTime = new DateTime(2025, 9, 9, 15, 0, 0),
                EndTime = new DateTime(2025, 9, 11, 9, 0, 0),
                ResourceChangeAmount = 1,
                ProductQuantity = 100,

            });

            // Gluing for the 50-unit product spans 48 hours. It begins at the same time as the
            // sanding steps for the other products.
            operationPlanRecords.Add(new APSModel.APSUtility.OperationPlanRecord()//13
            {
                OrderName = "订单100034",
                OperationName = "刷胶",
                OperationProductName = "门芯板",
                OperationProductionAmount = 50,
                OperationStart = new Date(new DateTime(2025, 9, 9, 15, 0, 0)),
                OperationEnd = new Date(new DateTime(2025, 9, 11, 15, 0, 0))
            });

            resourceRecords.Add(new APSModel.APSUtility.ResourceRecord()//13
            {
                OrderName = "订单100034",
                ResourceName = "23号刷胶漆",
                OperationName = "刷胶",
                StartTime = new DateTime(2025, 9, 9, 15, 0, 0),
                EndTime = new DateTime(2025, 9, 11, 15, 0, 0),
                ResourceChangeAmount = 1,
                ProductQuantity = 50,

            });


            // The last parts step in this plan. It lasts 70 hours, from 12:00 to 10:00 three days
            // later, and is the longest single window in the method.
            operationPlanRecords.Add(new APSModel.APSUtility.OperationPlanRecord()//14
            {
                OrderName = "订单100034",
                OperationName = "门芯板铣型打磨",
                OperationProductName = "门芯板",
                OperationProductionAmount = 50,
                OperationStart = new Date(new DateTime(2025, 9, 10, 12, 0, 0)),
                OperationEnd = new Date(new DateTime(2025, 9, 13, 10, 0, 0))
            });

            resourceRecords.Add(new APSModel.APSUtility.ResourceRecord()//14
            {
                OrderName = "订单100034",
                ResourceName = "22号打磨",
                OperationName = "门芯板铣型打磨",
                StartTime = new DateTime(2025, 9, 10, 12, 0, 0),
                EndTime = new DateTime(2025,9, 13, 10, 0, 0),
                ResourceChangeAmount = 1,
                ProductQuantity = 50,

            });


            // From this assembly step on, every operation and resource record concerns one product
            // at 98 units. The separate parts earlier in the plan were at 100 or 50 units.
            operationPlanRecords.Add(new APSModel.APSUtility.OperationPlanRecord()//15
            {
                OrderName = "订单100034",
                OperationName = "组门",
                OperationProductName = "门板",
                OperationProductionAmount = 98,
                OperationStart = new Date(new DateTime(2025, 9, 11, 10, 0, 0)),
                OperationEnd = new Date(new DateTime(2025, 9, 12, 10, 0, 0))
            });

            // Assembly runs 24 hours on one machine. Every later step also uses exactly one
            // resource record, so from here the two lists grow in step.
            resourceRecords.Add(new APSModel.APSUtility.ResourceRecord()//15
            {
                OrderName = "订单100034",
                ResourceName = "30号组门",
                OperationName = "组门",
                StartTime = new DateTime(2025, 9, 11, 10, 0, 0),
                EndTime = new DateTime(2025, 9, 12, 10, 0, 0),
                ResourceChangeAmount = 1,
                ProductQuantity = 98,

            });

            operationPlanRecords.Add(new APSModel.APSUtility.OperationPlanRecord()//16
            {
                OrderName = "订单100034",
                OperationName = "部件/门板背面镂铣",
                OperationProductName = "门板",
                OperationProductionAmount = 98,
                OperationStart = new Date(new DateTime(2025, 9, 11, 15, 0, 0)),
                OperationEnd = new Date(new DateTime(2025, 9, 12, 15, 0, 0))
            });

            resourceRecords.Add(new APSModel.APSUtility.ResourceRecord()//16
            {
                OrderName = "订单100034",
                ResourceName = "60镂铣",
                OperationName = "部件/门板背面镂铣",
                StartTime = new DateTime(2025, 9, 11, 15, 0, 0),
                EndTime = new DateTime(2025, 9, 12, 15, 0, 0),
                ResourceChangeAmount = 1,
                ProductQuantity = 98,

            });


            // This step starts at 9:00, six hours before the previous step on the same product
            // ends, continuing the overlapping pattern used throughout.
            operationPlanRecords.Add(new APSModel.APSUtility.OperationPlanRecord()//17
            {
                OrderName = "订单100034",
                OperationName = "门板背面拉档组装",
                OperationProductName = "门板",
                OperationProductionAmount = 98,
                OperationStart = new Date(new DateTime(2025, 9, 12, 09, 0, 0)),
                OperationEnd = new Date(new DateTime(2025, 9, 13, 15, 0, 0))
            });

            // This resource name appears again in a later record for a different operation. That
            // later window starts at 15:00, exactly when this one ends.
            resourceRecords.Add(new APSModel.APSUtility.ResourceRecord()//17
            {
                OrderName = "订单100034",
                ResourceName = "68订线条",
                OperationName = "门板背面拉档组装",
                StartTime = new DateTime(2025, 9, 12, 09, 0, 0),
                EndTime = new DateTime(2025, 9, 13, 15, 0, 0),
                ResourceChangeAmount = 1,
                ProductQuantity = 98,
            });

            operationPlanRecords.Add(new APSModel.APSUtility.OperationPlanRecord()//18
            {
                OrderName = "订单100034",
                OperationName = "门板粗砂",
                OperationProductName = "门板",
                OperationProductionAmount = 98,
                OperationStart = new Date(new DateTime(2025, 9, 12, 15, 0, 0)),
                OperationEnd = new Date(new DateTime(2025, 9, 13, 18, 0, 0))
            });

            resourceRecords.Add(new APSModel.APSUtility.ResourceRecord()//18
            {
                OrderName = "订单100034",
                ResourceName = "96砂光机",
                OperationName = "门板粗砂",
                StartTime = new DateTime(2025, 9, 12, 15, 0, 0),
                EndTime = new DateTime(2025, 9, 13, 18, 0, 0),
                ResourceChangeAmount = 1,
                ProductQuantity = 98,
            });

            operationPlanRecords.Add(new APSModel.APSUtility.OperationPlanRecord()//19
            {
                OrderName = "订单100034",
                OperationName = "规方线",
                OperationProductName = "门板",
                OperationProductionAmount = 98,
                OperationStart = new Date(new DateTime(2025, 9, 13, 09, 0, 0)),
                OperationEnd = new Date(new DateTime(2025, 9, 14, 12, 0, 0))
            });

            resourceRecords.Add(new APSModel.APSUtility.ResourceRecord()//19
            {
                OrderName = "订单100034",
                ResourceName = "67规方线",
                OperationName = "规方线",
                StartTime = new DateTime(2025, 9, 13, 09, 0, 0),
                EndTime = new DateTime(2025, 9, 14, 12, 0, 0),
                ResourceChangeAmount = 1,
                ProductQuantity = 98,
            });

            operationPlanRecords.Add(new APSModel.APSUtility.OperationPlanRecord()//20
            {
                OrderName = "订单100034",
                OperationName = "钉线条",
                OperationProductName = "门板",
                OperationProductionAmount = 98,
                OperationStart = new Date(new DateTime(2025, 9, 13, 15, 0, 0)),
                OperationEnd = new Date(new DateTime(2025, 9, 14, 15, 0, 0))
            });

            // Reuses the machine named in the earlier assembly-related record, for a different
            // operation. A consumer grouping by ResourceName gets two consecutive intervals for
            // it.
            resourceRecords.Add(new APSModel.APSUtility.ResourceRecord()//20
            {
                OrderName = "订单100034",
                ResourceName = "68订线条",
                OperationName = "钉线条",
                StartTime = new DateTime(2025, 9, 13, 15, 0, 0),
                EndTime = new DateTime(2025, 9, 14, 15, 0, 0),
                ResourceChangeAmount = 1,
                ProductQuantity = 98,
            });


            // A nine-hour step, 9:00 to 18:00 on one day, and one of the few in this plan that
            // start and end on the same day.
            operationPlanRecords.Add(new APSModel.APSUtility.OperationPlanRecord()//21
            {
                OrderName = "订单100034",
                OperationName = "打铰链孔",
                OperationProductName = "门板",
                OperationProductionAmount = 98,
                OperationStart = new Date(new DateTime(2025, 9, 14, 9, 0, 0)),
                OperationEnd = new Date(new DateTime(2025, 9, 14, 18, 0, 0))
            });

            resourceRecords.Add(new APSModel.APSUtility.ResourceRecord()//21
            {
                OrderName = "订单100034",
                ResourceName = "69铰链孔",
                OperationName = "打铰链孔",
                StartTime = new DateTime(2025, 9, 14, 9, 0, 0),
                EndTime = new DateTime(2025, 9, 14, 18, 0, 0),
                ResourceChangeAmount = 1,
                ProductQuantity = 98,
            });


            operationPlanRecords.Add(new APSModel.APSUtility.OperationPlanRecord()//22
            {
                OrderName = "订单100034",
                OperationName = "门板检修打磨",
                OperationProductName = "门板",
                OperationProductionAmount = 98,
                OperationStart = new Date(new DateTime(2025, 9, 14, 12, 0, 0)),
                OperationEnd = new Date(new DateTime(2025, 9, 15, 10, 0, 0))
            });

            resourceRecords.Add(new APSModel.APSUtility.ResourceRecord()//22
            {
                OrderName = "订单100034",
                ResourceName = "77木工打磨",
                OperationName = "门板检修打磨",
                StartTime = new DateTime(2025, 9, 14, 12, 0, 0),
                EndTime = new DateTime(2025, 9, 15, 10, 0, 0),
                ResourceChangeAmount = 1,
                ProductQuantity = 98,
            });


            operationPlanRecords.Add(new APSModel.APSUtility.OperationPlanRecord()//23
            {
                OrderName = "订单100034",
                OperationName = "门板精砂",
                OperationProductName = "门板",
                OperationProductionAmount = 98,
                OperationStart = new Date(new DateTime(2025, 9, 14, 15, 0, 0)),
                OperationEnd = new Date(new DateTime(2025, 9, 15, 17, 0, 0))
            });

            resourceRecords.Add(new APSModel.APSUtility.ResourceRecord()//23
            {
                OrderName = "订单100034",
                ResourceName = "81砂光机",
                OperationName = "门板精砂",
                StartTime = new DateTime(2025, 9, 14, 15, 0, 0),
                EndTime = new DateTime(2025, 9, 15, 17, 0, 0),
                ResourceChangeAmount = 1,
                ProductQuantity = 98,
            });

            // Another same-day step, nine hours long, sitting inside the window of the
            // fine-sanding record above it.
            operationPlanRecords.Add(new APSModel.APSUtility.OperationPlanRecord()//24
            {
                OrderName = "订单100034",
                OperationName = "抛光机",
                OperationProductName = "门板",
                OperationProductionAmount = 98,
                OperationStart = new Date(new DateTime(2025, 9, 15, 9, 0, 0)),
                OperationEnd = new Date(new DateTime(2025, 9, 15, 18, 0, 0))
            });

            resourceRecords.Add(new APSModel.APSUtility.ResourceRecord()//24
            {
                OrderName = "订单100034",
                ResourceName = "71抛光机",
                OperationName = "抛光机",
                StartTime = new DateTime(2025, 9, 15, 9, 0, 0),
                EndTime = new DateTime(2025, 9, 15, 18, 0, 0),
                ResourceChangeAmount = 1,
                ProductQuantity = 98,
            });


            operationPlanRecords.Add(new APSModel.APSUtility.OperationPlanRecord()//25
            {
                OrderName = "订单100034",
                OperationName = "白胚处理",
                OperationProductName = "门板",
                OperationProductionAmount = 98,
                OperationStart = new Date(new DateTime(2025, 9, 15, 15, 0, 0)),
                OperationEnd = new Date(new DateTime(2025, 9, 16, 18, 0, 0))
            });

            resourceRecords.Add(new APSModel.APSUtility.ResourceRecord()//25
            {
                OrderName = "订单100034",
                ResourceName = "白胚处理台",
                OperationName = "白胚处理",
                StartTime = new DateTime(2025, 9, 15, 15, 0, 0),
                EndTime = new DateTime(2025, 9, 16, 18, 0, 0),
                ResourceChangeAmount = 1,
                ProductQuantity = 98,
            });


            operationPlanRecords.Add(new APSModel.APSUtility.OperationPlanRecord()//26
            {
                OrderName = "订单100034",
                OperationName = "封闭底漆",
                OperationProductName = "门板",
                OperationProductionAmount = 98,
                OperationStart = new Date(new DateTime(2025, 9, 16, 09, 0, 0)),
                OperationEnd = new Date(new DateTime(2025, 9, 17, 12, 0, 0))
            });

            // This resource name recurs in several later records for different operations.
            // Grouping resource records by ResourceName therefore collects four intervals for it,
            // some of which overlap in time.
            resourceRecords.Add(new APSModel.APSUtility.ResourceRecord()//26
            {
                OrderName = "订单100034",
                ResourceName = "德国线1",
                OperationName = "封闭底漆",
                StartTime = new DateTime(2025, 9, 16, 09, 0, 0),
                EndTime = new DateTime(2025, 9, 17, 12, 0, 0),
                ResourceChangeAmount = 1,
                ProductQuantity = 98,
            });

            operationPlanRecords.Add(new APSModel.APSUtility.OperationPlanRecord()//27
            {
                OrderName = "订单100034",
                OperationName = "封闭底打磨",
                OperationProductName = "门板",
                OperationProductionAmount = 98,
                OperationStart = new Date(new DateTime(2025, 9, 16, 12, 0, 0)),
                OperationEnd = new Date(new DateTime(2025, 9, 17, 18, 0, 0))
            });

            // This machine name also serves two later sanding operations, so it too appears under
            // more than one operation name in the resource list.
            resourceRecords.Add(new APSModel.APSUtility.ResourceRecord()//27
            {
                OrderName = "订单100034",
                ResourceName = "异型砂光长线",
                OperationName = "封闭底打磨",
                StartTime = new DateTime(2025, 9, 16, 12, 0, 0),
                EndTime = new DateTime(2025, 9, 17, 18, 0, 0),
                ResourceChangeAmount = 1,
                ProductQuantity = 98,
            });

            operationPlanRecords.Add(new APSModel.APSUtility.OperationPlanRecord()//28
            {
                OrderName = "订单100034",
                OperationName = "喷涂正面底漆",
                OperationProductName = "门板",
                OperationProductionAmount = 98,
                OperationStart = new Date(new DateTime(2025, 9, 16, 15, 0, 0)),
                OperationEnd = new Date(new DateTime(2025, 9, 18, 10, 0, 0))
            });

            resourceRecords.Add(new APSModel.APSUtility.ResourceRecord()//28
            {
                OrderName = "订单100034",
                ResourceName = "德国线1",
                OperationName = "喷涂正面底漆",
                StartTime = new DateTime(2025, 9, 16, 15, 0, 0),
                EndTime = new DateTime(2025, 9, 18, 10, 0, 0),
                ResourceChangeAmount = 1,
                ProductQuantity = 98,
            });

            
            operationPlanRecords.Add(new APSModel.APSUtility.OperationPlanRecord()//29
            {
                OrderName = "订单100034",
                OperationName = "喷涂反面底漆",
                OperationProductName = "门板",
                OperationProductionAmount = 98,
                OperationStart = new Date(new DateTime(2025, 9, 17, 11, 0, 0)),
                OperationEnd = new Date(new DateTime(2025, 9, 18, 16, 0, 0))
            });

            resourceRecords.Add(new APSModel.APSUtility.ResourceRecord()//29
            {
                OrderName = "订单100034",
                ResourceName = "德国线3",
                OperationName = "喷涂反面底漆",
                StartTime = new DateTime(2025, 9, 17, 11, 0, 0),
                EndTime = new DateTime(2025, 9,18,16, 0, 0),
                ResourceChangeAmount = 1,
                ProductQuantity = 98,
            });
          
            operationPlanRecords.Add(new APSModel.APSUtility.OperationPlanRecord()//30
            {
                OrderName = "订单100034",
                OperationName = "正面底漆打磨",
                OperationProductName = "门板",
                OperationProductionAmount = 98,
                OperationStart = new Date(new DateTime(2025, 9, 17, 13, 0, 0)),
                OperationEnd = new Date(new DateTime(2025, 9, 19, 10, 0, 0))
            });

            resourceRecords.Add(new APSModel.APSUtility.ResourceRecord()//30
            {
                OrderName = "订单100034",
                ResourceName = "异型砂光长线",
                OperationName = "正面底漆打磨",
                StartTime = new DateTime(2025, 9, 17, 13, 0, 0),
                EndTime = new DateTime(2025, 9,19,10, 0, 0),
                ResourceChangeAmount = 1,
                ProductQuantity = 98,
            });

            operationPlanRecords.Add(new APSModel.APSUtility.OperationPlanRecord()//31
            {
                OrderName = "订单100034",
                OperationName = "喷涂正面二度底漆",
                OperationProductName = "门板",
                OperationProductionAmount = 98,
                OperationStart = new Date(new DateTime(2025, 9, 17, 17, 0, 0)),
                OperationEnd = new Date(new DateTime(2025, 9, 19, 15, 0, 0))
            });

            resourceRecords.Add(new APSModel.APSUtility.ResourceRecord()//31
            {
                OrderName = "订单100034",
                ResourceName = "德国线1",
                OperationName = "喷涂正面二度底漆",
                StartTime = new DateTime(2025, 9, 17, 17, 0, 0),
                EndTime = new DateTime(2025, 9, 19, 15, 0, 0),
                ResourceChangeAmount = 1,
                ProductQuantity = 98,
            });


            // This record and its resource record carry the same trailing marker as the pair
            // before them. The marker is only a comment, so it has no effect on the data.
            operationPlanRecords.Add(new APSModel.APSUtility.OperationPlanRecord()//31
            {
                OrderName = "订单100034",
                OperationName = "正面二度底漆打磨",
                OperationProductName = "门板",
                OperationProductionAmount = 98,
                OperationStart = new Date(new DateTime(2025, 9, 18, 11, 0, 0)),
                OperationEnd = new Date(new DateTime(2025, 9, 19, 18, 0, 0))
            });

            resourceRecords.Add(new APSModel.APSUtility.ResourceRecord()//31
            {
                OrderName = "订单100034",
                ResourceName = "异型砂光长线",
                OperationName = "正面二度底漆打磨",
                StartTime = new DateTime(2025, 9, 18, 11, 0, 0),
                EndTime = new DateTime(2025, 9,19,18, 0, 0),
                ResourceChangeAmount = 1,
                ProductQuantity = 98,
            });

            // The painting step here runs 69 hours. The finishing steps below span several days
            // each, with the last ending 99 hours after it starts.
            operationPlanRecords.Add(new APSModel.APSUtility.OperationPlanRecord()//32
            {
                OrderName = "订单100034",
                OperationName = "清/面漆",
                OperationProductName = "门板",
                OperationProductionAmount = 98,
                OperationStart = new Date(new DateTime(2025, 9, 18, 16, 0, 0)),
                OperationEnd = new Date(new DateTime(2025, 9, 21, 13, 0, 0))
            });

            resourceRecords.Add(new APSModel.APSUtility.ResourceRecord()//32
            {
                OrderName = "订单100034",
                ResourceName = "德国线1",
                OperationName = "清/面漆",
                StartTime = new DateTime(2025, 9, 18, 16, 0, 0),
                EndTime = new DateTime(2025, 9,21,13, 0, 0),
                ResourceChangeAmount = 1,
                ProductQuantity = 98,
            });

            operationPlanRecords.Add(new APSModel.APSUtility.OperationPlanRecord()//33
            {
                OrderName = "订单100034",
                OperationName = "画线",
                OperationProductName = "门板",
                OperationProductionAmount = 98,
                OperationStart = new Date(new DateTime(2025, 9, 19, 16, 0, 0)),
                OperationEnd = new Date(new DateTime(2025, 9, 22, 12, 0, 0))
            });

            resourceRecords.Add(new APSModel.APSUtility.ResourceRecord()//33
            {
                OrderName = "订单100034",
                ResourceName = "画线组",
                OperationName = "画线",
                StartTime = new DateTime(2025, 9, 19, 16, 0, 0),
                EndTime = new DateTime(2025, 9,22,12, 0, 0),
                ResourceChangeAmount = 1,
                ProductQuantity = 98,
            });

            operationPlanRecords.Add(new APSModel.APSUtility.OperationPlanRecord()//34
            {
                OrderName = "订单100034",
                OperationName = "喷涂清面漆",
                OperationProductName = "门板",
                OperationProductionAmount = 98,
                OperationStart = new Date(new DateTime(2025, 9, 20, 09, 0, 0)),
                OperationEnd = new Date(new DateTime(2025, 9, 24, 12, 0, 0))
            });

            resourceRecords.Add(new APSModel.APSUtility.ResourceRecord()//34
            {
                OrderName = "订单100034",
                ResourceName = "德国线2",
                OperationName = "喷涂清面漆",
                StartTime = new DateTime(2025, 9, 20, 09, 0, 0),
                EndTime = new DateTime(2025, 9,24,12, 0, 0),
                ResourceChangeAmount = 1,
                ProductQuantity = 98,
            });

            // The final step of the plan, packing for all 98 units. Its end time is the latest in
            // the method, so it marks when the whole order completes.
            operationPlanRecords.Add(new APSModel.APSUtility.OperationPlanRecord()//35
            {
                OrderName = "订单100034",
                OperationName = "门板安装/打包",
                OperationProductName = "门板",
                OperationProductionAmount = 98,
                OperationStart = new Date(new DateTime(2025, 9, 21, 09, 0, 0)),
                OperationEnd = new Date(new DateTime(2025, 9, 25, 12, 0, 0))
            });

            resourceRecords.Add(new APSModel.APSUtility.ResourceRecord()//35
            {
                OrderName = "订单100034",
                ResourceName = "14号装门/包门",
                OperationName = "门板安装/打包",
                StartTime = new DateTime(2025, 9, 21, 09, 0, 0),
                EndTime = new DateTime(2025, 9,25, 12, 0, 0),
                ResourceChangeAmount = 1,
                ProductQuantity = 98,
            });

            // Both lists are handed over by assignment, so the result refers to the same list
            // instances built above.
            result.operationPlanRecords = operationPlanRecords;
            result.resourceRecords = resourceRecords;
            return result;
        }

        /// <summary>
        /// Returns a minimal fixed plan for one order: two operations on two machines, each lasting
        /// one hour, the second starting at 10:00, exactly when the first ends. It is built the
        /// same way as the larger fixed plan, with one resource record per operation, so the two
        /// lists line up by index.
        /// </summary>
        public APSResult TestAPSSolve() 
        {
            APSResult result = new APSResult();
            List<APSModel.APSUtility.OperationPlanRecord> operationPlanRecords = new List<APSModel.APSUtility.OperationPlanRecord>();
            List<APSModel.APSUtility.ResourceRecord> resourceRecords= new List<APSModel.APSUtility.ResourceRecord>();

            // The first machine record, covering 9:00 to 10:00 for one unit. It is paired with op1
            // below by matching order name, operation name and times.
            APSModel.APSUtility.ResourceRecord Ra1=new APSModel.APSUtility.ResourceRecord()
            {
                OrderName = "123WE1",
                ResourceName = "3号双面刨",
                OperationName = "PS#1",
                StartTime = new DateTime(2025, 9, 8, 9, 0, 0),
                EndTime = new DateTime(2025, 9, 8, 10, 0, 0),
                ResourceChangeAmount = 1,
                ProductQuantity = 1,
            
            };

            // The same product name appears on both operations, so this plan models two successive
            // steps applied to one product.
            APSModel.APSUtility.OperationPlanRecord op1 = new APSModel.APSUtility.OperationPlanRecord()
            {
                OrderName = "123WE1",
                OperationName = "PS#1",
                OperationProductName = "FEEEDDD",
                OperationProductionAmount = 1,
                OperationStart = new Date(new DateTime(2025, 9, 8, 9, 0, 0)),
                OperationEnd = new Date(new DateTime(2025, 9, 8, 10, 0, 0))
            };

            // Added first so that the first step sits at index 0 in both lists, ahead of the
            // second step added below.
            operationPlanRecords.Add(op1);
            resourceRecords.Add(Ra1);

            // The second step starts at 10:00, the moment the first ends. Its amount is 98, while
            // the first step's is 1.
            operationPlanRecords.Add(new APSModel.APSUtility.OperationPlanRecord()
            {
                OrderName = "123WE1",
                OperationName = "PS#2",
                OperationProductName = "FEEEDDD",
                OperationProductionAmount = 98,
                OperationStart = new Date(new DateTime(2025, 9, 8, 10, 0, 0)),
                OperationEnd =new Date(new DateTime(2025, 9, 8, 11, 0, 0))
            });

            // This machine record covers the second step's hour with ResourceChangeAmount 1, like
            // every resource record in this method.
            resourceRecords.Add(new APSModel.APSUtility.ResourceRecord()
            {
                OrderName = "123WE1",
                ResourceName = "1号断料机",
                OperationName = "PS#2",
                StartTime = new DateTime(2025, 9, 8, 10, 0, 0),
                EndTime = new DateTime(2025, 9, 8, 11, 0, 0),
                ResourceChangeAmount = 1,
                ProductQuantity = 1,

            });

            // As in the larger fixed plan, the lists are attached only once both are complete.
            result.operationPlanRecords = operationPlanRecords;
            result.resourceRecords = resourceRecords;
            return result;
        }

        /// <summary>
        /// 生产计算模拟用
        /// </summary>
        public APSResult TestAPSolve02(string OrderName, List<OperationInfo> operationInfos, Date Due)
        {
            // Schedules the given operations backwards from Due, treating each operation's
            // quantity as its length in hours and placing the last operation first. Example with
            // Due at T and operations A (quantity 120), B (50) and C (5). C gets T-5h to T, then
            // the end moves back 1h. B gets T-51h to T-1h, then the end moves back 10h to T-11h. A
            // gets T-131h to T-11h. An empty list returns a result with two empty lists; a null
            // list makes Enumerable.Reverse throw ArgumentNullException.
            APSResult result = new APSResult();
            List<APSModel.APSUtility.OperationPlanRecord> operationPlanRecords = new List<APSModel.APSUtility.OperationPlanRecord>();
            List<APSModel.APSUtility.ResourceRecord> resourceRecords = new List<APSModel.APSUtility.ResourceRecord>();
            // Du2 is the moving end time for the operation being placed. It starts from a new Date
            // built from Due's DateTimeValue and is then replaced after each operation.
            Date Du2 = new Date(Due.DateTimeValue);

            //先倒排
            foreach (var op in Enumerable.Reverse(operationInfos))
            {
                // The quantity doubles as a duration in hours and is negated so AddHours steps
                // backwards. If operationQty has a fractional part, the cast to long drops it
                // toward zero, so 2.7 gives -2 hours. A quantity of 0 makes the start equal the
                // end.
                long hours = -1 * (long)op.operationQty;
                // Start is derived from the current end only. The next operation's end is moved
                // back from Du2 and not from Start, so a long operation can overlap the one placed
                // before it in the loop.
                Date Start = Du2.AddHours(hours);
                // Every resource record gets the same fixed ResourceName string, so these records
                // cannot be told apart by machine. They differ only by operation, times and
                // quantity.
                APSModel.APSUtility.ResourceRecord RR=new APSModel.APSUtility.ResourceRecord()
                {
                    OrderName = OrderName,
                    ResourceName = "设备名称",
                    OperationName = op.OperationName,
                    StartTime = Start.DateTimeValue,
                    EndTime = Du2.DateTimeValue,
                    ResourceChangeAmount= 1,
                    ProductQuantity = op.operationQty,
                };
                // The operation record gets the same fixed product name every time and uses the
                // Start and Du2 values current in this iteration for its window.
                APSModel.APSUtility.OperationPlanRecord OP=new APSModel.APSUtility.OperationPlanRecord() 
                {
                    OrderName = OrderName,
                    OperationName = op.OperationName,
                    OperationProductName = "产品名称",
                    OperationProductionAmount  = op.operationQty,
                    OperationStart =Start,
                    OperationEnd = Du2
                };
                // Records are appended in reverse operation order, so index 0 of each list holds
                // the last operation in operationInfos and the final index holds the first.
                operationPlanRecords.Add(OP);
                resourceRecords.Add(RR);
                // The step back to the next end time depends only on this operation's quantity.
                // Above 100 it is 24 hours, above 10 up to and including 100 it is 10 hours, and
                // otherwise 1 hour. So quantity 100 gives 10, quantity 10 gives 1, and zero or
                // negative quantities also give 1.
                if (op.operationQty > 100)
                {
                    // Quantities above 100 push the previous operation's end back a full 24 hours
                    // from this operation's end.
                    Du2 = Du2.AddHours(-24);
                }
                else if (op.operationQty <= 100 && op.operationQty > 10)
                {
                    // The lower bound check on 100 repeats what the first branch already excludes,
                    // so this branch covers quantities from 11 up to 100 for whole numbers.
                    Du2 = Du2.AddHours(-10);
                }
                else
                {
                    // Reached for quantities of 10 or less, including zero and negative values,
                    // which all move the end time back by one hour.
                    Du2 = Du2.AddHours(-1);
                }
            }

            // The two lists are attached once every operation has been placed, in the reversed
            // order produced by the loop.
            result.operationPlanRecords = operationPlanRecords;
            result.resourceRecords = resourceRecords;
       
            return result;
        }

        /// <summary>
        /// Synchronous entry point for the APSCenterUtility solve. It builds the utility from
        /// opParam and waits on the returned task. Because it reads Task.Result, a failure inside
        /// the task reaches the caller wrapped in an AggregateException, while a failure in the
        /// constructor arrives directly.
        /// </summary>
        public APSResult OperationSolveResult(APSModel.APSUtility.OperationParameter opParam)
        {
            try
            {
                // A new utility is built for each call, so no solve state is shared between calls
                // through this class.
                APSUtility.APSCenterUtility ACU = new APSUtility.APSCenterUtility(opParam);
                // Reading Result blocks the calling thread until ExcuteSolveAsync completes. The
                // caller gets the same APSResult the async variant would return.
                return ACU.ExcuteSolveAsync().Result;
            }
            catch (Exception ex)
            {

               // The caught exception object is rethrown as is. Callers see the same exception
               // type they would without the try block, such as an AggregateException from Result.
               throw ex;
            }
            
        }

        /// <summary>
        /// Asynchronous counterpart of OperationSolveResult. It builds the same utility from
        /// opParam and awaits the solve instead of blocking, so callers can continue on the
        /// returned task.
        /// </summary>
        public async Task<APSResult> OperationSolveResultAsync(APSModel.APSUtility.OperationParameter opParam) 
        {
              APSUtility.APSCenterUtility ACU = new APSUtility.APSCenterUtility(opParam);
              // Awaiting the task rethrows the task's first inner exception directly rather than
              // as an AggregateException. That differs from the blocking variant above.
              return await ACU.ExcuteSolveAsync();
        }
    }
}
