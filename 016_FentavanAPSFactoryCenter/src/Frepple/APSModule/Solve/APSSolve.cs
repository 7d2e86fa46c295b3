/*
 * Runs one scheduling solve. It builds the problem, renders it as Python script text, passes that
 * text to the native frepple wrapper, and turns the tab-separated lines that come back into typed
 * record lists on an APSResult. The constructor obtains the APSProblem that ExcuteSolve later
 * reads. The script and the raw output are also written to the temp directory under a shared
 * timestamp suffix. TransformApsResultData sends every output line, by its first field, to one of
 * six parsers, and each parser rebuilds its own list from scratch.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Fentavan.APSFactoryCenter.Frepple.APSModule.Problem;
using Fentavan.APSFactoryCenter.Frepple.Wrapper;
using Fentavan.APSModel;
using Fentavan.APSModel.APSUtility;
using Fentavan.APSModel.APSUtility.DateModule;
using Fentavan.APSModel.Frepple;

namespace Fentavan.APSFactoryCenter.Frepple.APSModule.Solve
{
    internal class APSSolve
    {
        internal APSProblem aPSProblem { get; set; }

        internal SolveSolutionPlan solveSolutionPlan { get; set; }

        public APSSolve(APSParameter aPSParameter)
        {
            SolveSolutionPlan solveSolutionPlan = new SolveSolutionPlan(aPSParameter);
            this.aPSProblem = solveSolutionPlan.GetAPSProblem();

        }

        /// <summary>
        /// The steps must run in this order: script text, native run, raw lines stored on
        /// OutPutResult, then parsing. OutPutResult has to be set before TransformApsResultData
        /// because every parser reads it.
        /// </summary>
        public APSResult ExcuteSolve()
        {
            APSResult aPSResult = new APSResult();

            string pythonContent = aPSProblem.GetPtyhonContent();

            //在此处记录PythonScript文件
            string DateTime= System.DateTime.Now.ToString("yyyymmddHHMMss");
            // The same timestamp string names both this file and the result file below, so a
            // script and its output can be matched by suffix.
            File.WriteAllText(Path.Combine(Path.GetTempPath(), "newPython" + DateTime + ".txt"), pythonContent);


            // This call blocks until the native side returns. The list holds one entry per output
            // line and is empty when the native side reports no lines.
            var resultContent = FreppleWrapper.ReadPythonContent(pythonContent);

            //将结果全部转为filepath文件，用于解析
            File.WriteAllLines(Path.Combine(Path.GetTempPath(), "resultoutput" + DateTime + ".txt"), resultContent);

            aPSResult.OutPutResult = resultContent;
            TransformApsResultData(aPSResult);
            return aPSResult;

        }

        /// <summary>
        /// 转换Pthon结果数据为APSResult数据
        /// </summary>
        /// <param name="apsResult">python脚本解析结果</param>
        private void TransformApsResultData(APSResult apsResult)
        {

            #region 根据StartEnd解算的结果转化为Json数据
            // Each parser filters the full output on its own tag and replaces its own list, so the
            // passes do not depend on each other. A malformed line throws out of whichever pass
            // reaches it first, and the passes after it are not run.
            TransBufferRecords(apsResult);

            TransDemandRecords(apsResult);

            TransResourceRecords(apsResult);

            TransOperationPlanRecords(apsResult);

            TransProblemRecords(apsResult);

            TransConstraintRecords(apsResult);

            #endregion

        }

        private void TransConstraintRecords(APSResult apsResult)
        {
            apsResult.constraintRecords = new List<ConstraintRecord>();
            // Tags are compared exactly, so DEMAND CONSTRAINT lines never reach TransDemandRecords
            // and DEMAND lines never reach this parser. Field 3 holds start and end joined by '/',
            // and each part goes through DateTime.Parse. A line with fewer than four fields throws
            // IndexOutOfRangeException, and an unparsable date throws FormatException.
            var ConstraintRecords = apsResult.OutPutResult.Where(s => splitByGt(s)[0] == "DEMAND CONSTRAINT");
            foreach (var item in ConstraintRecords)
            {
                if (string.IsNullOrEmpty(item))
                {
                    continue;
                }
                var itemList = splitByGt(item);
                var constraintDateStr = itemList[3].Split('/');
                var StartTime = DateTime.Parse(constraintDateStr[0]);
                var EndTime = DateTime.Parse(constraintDateStr[1]);
                var constrbuffer = new ConstraintRecord()
                {
                    OrderName = itemList[1],
                    ProblemDescription = itemList[2],
                    StartDate = StartTime,
                    EndDate = EndTime
                };
                apsResult.constraintRecords!.Add(constrbuffer);
            }
        }

        private void TransProblemRecords(APSResult apsResult)
        {
            apsResult.problemRecords = new List<ProblemRecord>();
            // PROBLEM lines share the constraint layout: type, description, then a start/end pair
            // in field 3 split on '/'.
            var problemRecords = apsResult.OutPutResult.Where(s => splitByGt(s)[0] == "PROBLEM");
            foreach (var item in problemRecords)
            {
                if (string.IsNullOrEmpty(item))
                {
                    continue;
                }
                var itemList = splitByGt(item);
                var problemDateStr = itemList[3].Split('/');
                var StartTime = DateTime.Parse(problemDateStr[0]);
                var EndTime = DateTime.Parse(problemDateStr[1]);
                var constrbuffer = new ProblemRecord()
                {
                    ProblemType = itemList[1],
                    ProblemDescription = itemList[2],
                    StartDate = StartTime,
                    EndDate = EndTime
                };
                apsResult.problemRecords!.Add(constrbuffer);
            }
        }

        private void TransOperationPlanRecords(APSResult apsResult)
        {
            apsResult.operationPlanRecords = new List<OperationPlanRecord>();
            var operationRecords = apsResult.OutPutResult.Where(s => splitByGt(s)[0] == "OPERATION");
            foreach (var item in operationRecords)
            {
                if (string.IsNullOrEmpty(item))
                {
                    continue;
                }
                var itemList = splitByGt(item);
                double qty = 0;
                // TryParse leaves qty at 0 when field 5 is not a number, so a bad quantity is
                // recorded as zero instead of failing the line.
                double.TryParse(itemList[5], out qty);

                string OperationStatus = string.Empty;
                string batchName=string.Empty;

                // The trailing fields are optional. With 8 fields, field 6 is the batch and field
                // 7 the status. With 7 fields, field 6 is the status and no batch is set. Any
                // other count, or an empty last field, leaves both empty. For example, 8 fields
                // with an empty field 7 also leave the batch empty, because the 7-field branch is
                // not taken.
                if (itemList.Count() == 8 && !string.IsNullOrEmpty(itemList[7]))
                {
                     batchName= itemList[6];
                    OperationStatus= itemList[7];
                }
                else if (itemList.Count() == 7 && !string.IsNullOrEmpty(itemList[6]))
                {
                    OperationStatus = itemList[6];
                }

                var operBuffer = new OperationPlanRecord()
                {
                    OrderName = itemList[1],
                    OperationName = itemList[2],
                    OperationStart = new Date(DateTime.Parse(itemList[3])),
                    OperationEnd = new Date(DateTime.Parse(itemList[4])),
                    OperationProductionAmount = qty,
                    OperationStatus = OperationStatus,
                    Batch= batchName
                };
                apsResult.operationPlanRecords!.Add(operBuffer);
            }

        }

        private void TransResourceRecords(APSResult apsResult)
        {
            apsResult.resourceRecords = new List<ResourceRecord>();
            // RESOURCE layout is order, resource, date, change amount, quantity on hand. Either
            // number becomes 0 when it cannot be parsed.
            var resourceRecords = apsResult.OutPutResult.Where(s => splitByGt(s)[0] == "RESOURCE");
            foreach (var item in resourceRecords)
            {
                if (string.IsNullOrEmpty(item))
                {
                    continue;
                }
                var itemList = splitByGt(item);
                double temp = 0;
                double.TryParse(itemList[4], out temp);

                double temponhand = 0;
                double.TryParse(itemList[5], out temponhand);

                var resourceRecord = new ResourceRecord()
                {
                    OrderName = itemList[1],
                    ResourceName = itemList[2],
                    date = DateTime.Parse(itemList[3]),
                    ResourceChangeAmount = temp,
                    ResourceInventoryQuantity = temponhand
                };
                apsResult.resourceRecords!.Add(resourceRecord);
            }
        }

        private void TransDemandRecords(APSResult apsResult)
        {
            apsResult.demandRecords = new List<DemandRecord>();
            // DEMAND layout is order, start, end, quantity. Start and end must parse as dates,
            // while the quantity falls back to 0.
            var demandRecords = apsResult.OutPutResult.Where(s => splitByGt(s)[0] == "DEMAND");

            foreach (var item in demandRecords)
            {
                if (string.IsNullOrEmpty(item))
                {
                    continue;
                }
                var itemList = splitByGt(item);
                double demandQty = 0;
                double.TryParse(itemList[4], out demandQty);
                var demandRecord = new DemandRecord()
                {
                    OrderName = itemList[1],
                    RecordStart = DateTime.Parse(itemList[2]),
                    RecordEnd = DateTime.Parse(itemList[3]),
                    DemandAmount = demandQty
                };
                apsResult.demandRecords!.Add(demandRecord);
            }
        }

        private void TransBufferRecords(APSResult apsResult)
        {
            apsResult.bufferRecords = new List<BufferRecord>();
            // BUFFER layout is name, time, quantity, on hand. For example, the fields BUFFER, n,
            // t, 5, x give Quantity 5 and onhand 0, because x fails TryParse.
            var bufferDemands = apsResult.OutPutResult.Where(s => splitByGt(s)[0] == "BUFFER");

            foreach (var item in bufferDemands)
            {
                if (string.IsNullOrEmpty(item))
                {
                    continue;
                }
                var itemList = splitByGt(item);
                double quantity = 0;
                double.TryParse(itemList[3], out quantity);
                double onHand = 0;
                double.TryParse(itemList[4], out onHand);

                var constrbuffer = new BufferRecord()
                {
                    RawMidEndName = itemList[1],
                    RawMidEndTime = DateTime.Parse(itemList[2]),
                    Quantity = quantity,
                    onhand = onHand
                };
                apsResult.bufferRecords!.Add(constrbuffer);
            }
        }

        /// <summary>
        /// 转换string为string【】
        /// </summary>
        private string[] splitByGt(string content)
        {
            // This splits on tab only. An empty line yields a single empty field, which matches no
            // tag and is dropped by every filter before parsing.
            return content.Split('\t');
        }

    }
}
