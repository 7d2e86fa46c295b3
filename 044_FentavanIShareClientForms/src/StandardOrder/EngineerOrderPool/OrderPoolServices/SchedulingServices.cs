/*
 * Turns an engineering order's item details into a scheduling request for the APS solver, and
 * returns the solver's result together with planned material preparations.
 * CalculateProductionSchedulingAsync loads operations, process data, routings, machines,
 * quantitative data and order materials through the injected app services. It splits every item's
 * underscore-separated routing into one SendOrderApsModel per step, and
 * MakeOperationForSendOrderApsModelAsync attaches an Operation with per-machine resource loads to
 * each model. Those operations are merged per operation code into a main demand with numbered
 * sequences, while raw-material preparation steps go through CalculateRawMaterials and
 * GetQuantifyCode into a second demand. Each machine then gets a calendar built with
 * GetMinMaxHours from working periods, non-working days and already booked slots before APSFactory
 * solves the whole parameter.
 */
using Fentavan.APSFactoryCenter;
using Fentavan.APSModel;
using Fentavan.APSModel.APSUtility;
using Fentavan.APSModel.APSUtility.DateModule;
using Fentavan.APSModel.Frepple.Enum;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.StandardOrder.APSMachineResults;
using Fentavan.StandardOrder.EngineerOrderItemDetails;
using Fentavan.StandardOrder.EngineerOrderMaterials;
using Fentavan.StandardOrder.MaterialPreparations;
using Fentavan.StandardOrder.ProductQuantitativeDatas;
using Fentavan.StandardOrder.StandardOrderCalendars;
using Fentavan.StandardOrder.StandardOrderMachineEmployees;
using Fentavan.StandardOrder.StandardOrderMachines;
using Fentavan.StandardOrder.StandardOrderOperations;
using Fentavan.StandardOrder.StandardProductProcessDatas;
using Fentavan.StandardOrder.StandardProductRoutings;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.StandardOrder.EngineerOrderPool.OrderPoolServices
{
    /// <summary>
    /// Marked with ABP's ITransientDependency, so the container hands out a new instance per
    /// resolution. The only instance state is the injected services, so no data survives from one
    /// scheduling call to the next.
    /// </summary>
    public class SchedulingServices : ISchedulingServices, ITransientDependency
    {
        private readonly Fentavan.StandardOrder.EngineerOrderMaterials .IEngineerOrderMaterialsAppService _engineerOrderMaterialsAppService;

        private readonly Fentavan.StandardOrder.StandardOrderEmployeeCalendars.IStandardOrderEmployeeCalendarsAppService _standardOrderEmployeeCalendarsAppService;

        private readonly Fentavan.StandardOrder.APSMachineResults.IAPSMachineResultsAppService _aPSMachineResultsAppService;

        private readonly Fentavan.StandardOrder.StandardOrderCalendars .IStandardOrderCalendarsAppService _standardOrderCalendarsAppService;

        private readonly Fentavan.StandardOrder.ProductQuantitativeDatas.IProductQuantitativeDatasAppService _productQuantitativeDatasAppService;

        private readonly Fentavan.StandardOrder.StandardProductRoutings.IStandardProductRoutingsAppService _standardProductRoutingsAppService;

        private readonly Fentavan.StandardOrder.StandardProductProcessDatas.IStandardProductProcessDatasAppService _standardProductProcessDatasAppService;


        private readonly Fentavan.StandardOrder.StandardOrderOperations.IStandardOrderOperationsAppService _standardOrderOperationsAppService;

        /// <summary>
        /// Localization lookup indexed by resource key. Most thrown exceptions take their message
        /// from it, several through string.Format placeholders, while a few throw literal text
        /// instead.
        /// </summary>
        private readonly ILocalizationConfiguration L;

        private readonly Fentavan.StandardOrder.StandardOrderMachines.IStandardOrderMachinesAppService _standardOrderMachinesAppService;

        private readonly Fentavan.StandardOrder.StandardOrderMachineEmployees.IStandardOrderMachineEmployeesAppService _standardOrderMachineEmployeesAppService;
        /// <summary>
        /// Receives all eleven collaborators by constructor injection. Each is stored once and only
        /// read afterwards.
        /// </summary>
        public SchedulingServices(
            IStandardOrderOperationsAppService standardOrderOperationsAppService,
            ILocalizationConfiguration l,
            IStandardOrderMachinesAppService standardOrderMachinesAppService,
            IStandardOrderMachineEmployeesAppService standardOrderMachineEmployeesAppService,
            IStandardProductProcessDatasAppService standardProductProcessDatasAppService,
            IStandardProductRoutingsAppService standardProductRoutingsAppService,

            IProductQuantitativeDatasAppService productQuantitativeDatasAppService,
            Fentavan.StandardOrder.StandardOrderCalendars.IStandardOrderCalendarsAppService standardOrderCalendarsAppService,
            Fentavan.StandardOrder.APSMachineResults.IAPSMachineResultsAppService aPSMachineResultsAppService,
            Fentavan.StandardOrder.StandardOrderEmployeeCalendars.IStandardOrderEmployeeCalendarsAppService standardOrderEmployeeCalendarsAppService,
            Fentavan.StandardOrder.EngineerOrderMaterials.IEngineerOrderMaterialsAppService engineerOrderMaterialsAppService)
        {
            // Assignment order does not matter here; no service is called during construction.
            _engineerOrderMaterialsAppService = engineerOrderMaterialsAppService;
            _standardOrderEmployeeCalendarsAppService = standardOrderEmployeeCalendarsAppService;
            _aPSMachineResultsAppService = aPSMachineResultsAppService;
            _standardOrderCalendarsAppService = standardOrderCalendarsAppService;
            _productQuantitativeDatasAppService = productQuantitativeDatasAppService;
            _standardProductRoutingsAppService = standardProductRoutingsAppService;
            _standardProductProcessDatasAppService = standardProductProcessDatasAppService;
            _standardOrderMachineEmployeesAppService = standardOrderMachineEmployeesAppService;
            _standardOrderMachinesAppService = standardOrderMachinesAppService;
            L = l;
            _standardOrderOperationsAppService = standardOrderOperationsAppService;
        }

        /// <summary>
        /// Returns null when no item details are given or when routing expansion produces no
        /// mergeable operation; otherwise runs the solver and returns its result plus material
        /// preparations. Missing master data (operations, routings, machines, order materials,
        /// calendar rows) aborts with an exception rather than giving a partial result.
        /// engineerOrderViewModel must carry a DeliveryDate and an OrderId.
        /// </summary>
        public async Task<SchedulingResult> CalculateProductionSchedulingAsync(
            List<Fentavan.StandardOrder.EngineerOrderItemDetails.EngineerOrderItemDetailDto> engineerOrderItemDetailDtos,
            Forms.StandardOrder.EngineerOrderPool.ViewModels.EngineerOrderViewModel engineerOrderViewModel)
        {


            // This check comes before any service call, so an empty request returns null without
            // touching the backend.
            if (engineerOrderItemDetailDtos==null||engineerOrderItemDetailDtos.Count==0)
            {
                return null;
            }

            // The full operation master list is loaded once and searched by OPCode throughout,
            // both here and in MakeOperationForSendOrderApsModelAsync, which receives it as a
            // parameter.
            List<Fentavan.StandardOrder.StandardOrderOperations.StandardOrderOperationDto> operations =await  _standardOrderOperationsAppService.GetAllAsync();

            // Without operations no routing code could be resolved, so the method fails early
            // instead of at the first routing row.
            if (operations==null||operations.Count==0)
            {
                throw new Exception(L["StandardOrder::IsNotOpeara"]);
            }


            SchedulingResult schedulingResult = new SchedulingResult();

            // aPSResult starts as an empty result and is replaced by the solver output only on the
            // path that reaches APSFactory.
            schedulingResult.aPSResult = new APSModel.APSResult();
            // Reading .Value throws InvalidOperationException when DeliveryDate is null. A
            // delivery time at or before now is rejected because every calendar and booking query
            // below spans from now to that date.
            if (engineerOrderViewModel.DeliveryDate.Value<=DateTime.Now)
            {
                throw new Exception(L["StandardOrder::DeliveryTimeIsBeforeNow"]);
            }

            // The whole returned list is kept and passed down. Routings' QuantitativeDataCode
            // values are later matched against its Code to obtain rated quantification and worker
            // counts.
            List<Fentavan.StandardOrder.ProductQuantitativeDatas.ProductQuantitativeDataDto> productQuantitiativeDatas = await _productQuantitativeDatasAppService.GetProductQuantitativeDataForCodeAsync(new Fentavan.StandardOrder.ProductQuantitativeDatas.GetProductQuantitativeDatasInput
            {
                Code = string.Empty

            });
            // Filled together with opIds_Order below, one entry per distinct routing operation
            // code in first-seen order, so position k in both lists refers to the same operation.
            List<string> ErpCodes = new List<string>();

            List<string> opCodes_Order = new List<string>();

            List<Guid> opIds_Order = new List<Guid>();

            // Only non-blank Cpid values are collected. Duplicates are removed next, so details
            // sharing one item code cause a single process-data lookup.
            engineerOrderItemDetailDtos.ForEach(d =>
            {
                if (!string.IsNullOrWhiteSpace(d.Cpid))
                {
                    ErpCodes.Add(d.Cpid);
                }

            });



            ErpCodes= ErpCodes.Distinct().ToList();

            List<StandardProductProcessDataDto> standarProcessDatas =await _standardProductProcessDatasAppService.GetStandardProductProcessDataByItemCodesAsync(new Fentavan.StandardOrder.StandardProductProcessDatas.GetStandardProductProcessDataByItemCodesInput()
            {
                ItemCodes=ErpCodes
            });


            // Ids of the process-data records found for those codes. The routing query below
            // returns the routing rows of all of them together in one list.
            List<Guid> standarProcessDataIds = new List<Guid>();

            standarProcessDatas.ForEach(d =>
            {
                standarProcessDataIds.Add(d.Id);
            });
            var processDataRoutings = await _standardProductRoutingsAppService.GetStandardProductRoutingsForProductProcessDataIdsAsync(new Fentavan.StandardOrder.StandardProductRoutings.GetStandardProductRoutingsForProductProcessDataIdsInput()
            {
                ProductProcessDataIds = standarProcessDataIds
            });

            // At least one routing row is required; without it there would be no operation codes
            // to schedule.
            if (processDataRoutings==null||processDataRoutings.Count==0)
            {
                throw new Exception(L["StandardOrder::OrderNoFindStandardProductRouting"]);
            }


            // One RawMaterialsCalculate entry per preparation operation. Entries collect
            // StockPreparation rows during routing expansion, are processed by
            // CalculateRawMaterials, and later supply the preparation demand and the returned
            // material preparations.
            List<RawMaterialsCalculate> rawMaterialsCalculateDatas = new List<RawMaterialsCalculate>();

            // Walks routing rows of all products and records each operation code the first time it
            // appears. Example: rows with codes X#1, X#2, X#1 give opCodes_Order [X#1, X#2] and
            // two ids.
            foreach (var item in processDataRoutings)
            {
                if (!opCodes_Order.Any(d=>d==item.OperationCode))
                {
                    opCodes_Order.Add(item.OperationCode);

                    // A routing code absent from the operation master aborts. The message names
                    // the item code of the process data the offending row belongs to, or nothing
                    // if that record is not found.
                    var op = operations.FirstOrDefault(d=>d.OPCode==item.OperationCode);

                    if (op==null)
                    {
                        var processData = standarProcessDatas.FirstOrDefault(v => v.Id == item.StandardProductProcessDataId);
                        throw new Exception(string.Format(L["StandardOrder::NoFindOperationForCpid"], processData?.ItemCode, item.OperationCode));
                    }

                    opIds_Order.Add(op.Id);
                    //材料准备工序
                    if (op.CirculationWorkOrderType== Fentavan.StandardOrder.StandardOrderOperations.CirculationWorkOrderType.原料准备工单)
                    {
                        // Operations whose CirculationWorkOrderType is 原料准备工单 get a preparation
                        // entry carrying the order id. The Any check keeps at most one entry per
                        // operation id.
                        if (!rawMaterialsCalculateDatas.Any(d=>d.OpId==op.Id))
                        {
                            RawMaterialsCalculate rawMaterialsCalculate = new RawMaterialsCalculate();
                            rawMaterialsCalculate.OpId = op.Id;
                            rawMaterialsCalculate.Opcode = op.OPCode;
                            rawMaterialsCalculate.OrderId = engineerOrderViewModel.OrderId;
                            rawMaterialsCalculateDatas.Add(rawMaterialsCalculate);
                        }
                    }
                }

            }

            List<StandardOrderMachineDto> machines =   await _standardOrderMachinesAppService.GetStandardOrderMachinesAsync();

            // Only machines bound to an operation are kept. These are the machines that can
            // receive resource loads and calendars below.
            machines =machines.Where(d=>d.StandardOrderOperationId!=null&&d.StandardOrderOperationId!=null).ToList();

            if (machines==null||machines.Count==0)
            {
                throw new Exception(L["StandardOrder::NoMachines"]);
            }
            // Order materials are required even when the order has no preparation operation. Their
            // quantities are summed only for PS#1 in CalculateRawMaterials.
            List<EngineerOrderMaterialDto> engineerOrderMaterialDtos= await _engineerOrderMaterialsAppService.GetEngineerOrderMaterialsForOrderIdAsync(new GetEngineerOrderMaterialsInput
            {
                OrderId = engineerOrderViewModel.OrderId
            });

            // The message is formatted with the order id so the failing order can be identified.
            if (engineerOrderMaterialDtos==null||engineerOrderMaterialDtos.Count==0)
            {
                throw new Exception(string.Format(L["StandardOrder::EngineerOrderMaterialIsNull"],engineerOrderViewModel.OrderId));
            }

            GetStandardOrderMachineEmployeesForMidsInput getStandardOrderMachineEmployeesForMidsInput = new GetStandardOrderMachineEmployeesForMidsInput();

            getStandardOrderMachineEmployeesForMidsInput.Mids = new List<Guid>();
            machines.ForEach(d =>
            {
                getStandardOrderMachineEmployeesForMidsInput.Mids.Add(d.Id);
            });

            // Machine ids are deduplicated before the machine-employee lookup.
            getStandardOrderMachineEmployeesForMidsInput.Mids = getStandardOrderMachineEmployeesForMidsInput.Mids.Distinct().ToList();

            var StandardOrderMachineEmployees = await _standardOrderMachineEmployeesAppService.GetStandardOrderMachineEmployeesForMidsAsync(getStandardOrderMachineEmployeesForMidsInput);

            // Collects the merged operations that go into the main demand's AllOperations. If it
            // stays empty, no solver call is made and the method returns null.
            List<Fentavan.APSModel.APSUtility.Operation> calculationOperations  = new List<APSModel.APSUtility.Operation>();

            // Ids of machines bound to any operation this order uses. Each one becomes a resource
            // with its own calendar.
            List<Guid> mcIds_order = new List<Guid>();

            List<Guid> employeeIds_Order = new List<Guid>();

            // Details are grouped by Info5, whose key becomes each model's ProductName. Groups
            // with a blank key are dropped, so details without Info5 are never scheduled.
            var product_ItemDetails = engineerOrderItemDetailDtos.GroupBy(d => d.Info5).Where(v => !string.IsNullOrWhiteSpace(v.Key)).ToList();

            // Separate query by the order's operation ids. A machine returned here that is missing
            // from the filtered machines list still becomes a resource, but with an empty name.
            var machineColls_order = await _standardOrderMachinesAppService.GetStandardOrderMachinesForOperarionIdsAsync(new GetStandardOrderMachinesForOperarionIdsInput
            {
                opIds = opIds_Order
            });

            

            machineColls_order.ForEach(d =>
            {
                 mcIds_order.Add(d.Id);
            });


            // Holds one SendOrderApsModel per item detail per routing step. This flat list feeds
            // the per-code merging further down.
            List<SendOrderApsModel> order_sendOrderApsModels = new List<SendOrderApsModel>();
            foreach (var productItem in product_ItemDetails)
            {
                List<Fentavan.StandardOrder.EngineerOrderItemDetails.EngineerOrderItemDetailDto> currentItemDetailDtos = productItem.ToList();
                foreach (var item in currentItemDetailDtos)
                {
                    if (!string.IsNullOrWhiteSpace(item.Routing))
                    {
                        // Routing is an underscore-separated list of operation codes, and each
                        // position becomes its own model. A routing of three codes yields three
                        // models for the same barcode.
                        string[] routes = item.Routing.Split("_");

                        if (routes!=null&&routes.Length>0)
                        {
                            List<string> partRoutes = new List<string>();

                            partRoutes = routes.ToList();

                            if (partRoutes!=null&&partRoutes.Count>0)
                            {
                                for (int i = 0; i < routes.Length; i++)
                                {

                                    #region  获取发送aps工序运行对象数据

                                    SendOrderApsModel sendOrderApsModel = new SendOrderApsModel();

                                    sendOrderApsModel.DetailName = item.DetailName;

                                    // MPE_TYPE and Cnt both go through Convert.ToInt32, so a value
                                    // Convert cannot turn into an int aborts the whole
                                    // calculation.
                                    sendOrderApsModel.MPE_TYPE = Convert.ToInt32(item.MPE_TYPE);

                                    sendOrderApsModel.Partposstr = item.Partposstr;

                                    sendOrderApsModel.Routing = item.Routing;

                                    sendOrderApsModel.OrderId = item.OrderId;

                                    sendOrderApsModel.Id = Guid.Empty;

                                    sendOrderApsModel.OPCode = routes[i];

                                    sendOrderApsModel.Cnt = Convert.ToInt32(item.Cnt);

                                    sendOrderApsModel.Barcode = item.Barcode;

                                    sendOrderApsModel.Cpid = item.Cpid;

                                    sendOrderApsModel.Thk = item.Thk;

                                    sendOrderApsModel.Width = item.Width;

                                    sendOrderApsModel.Length = item.Length;

                                    // ProductName is the Info5 group key, not the detail name;
                                    // DetailName is kept separately above.
                                    sendOrderApsModel.ProductName = productItem.Key.ToString();


                                    //当前工序
                                    var op = operations.FirstOrDefault(d => d.OPCode == sendOrderApsModel.OPCode);

                                    // Each step's code must exist in the operation list and have
                                    // at least one bound machine. Either failure aborts, naming
                                    // the barcode or the operation code.
                                    if (op==null)
                                    {
                                        throw new Exception(string.Format(L["StandardOrder::PartRoutingIsNotOpeara"],item.Barcode,sendOrderApsModel.OPCode));
                                    }

                                    var opmachine = machines.FirstOrDefault(d => d.StandardOrderOperationId == op.Id);

                                    if (opmachine==null)
                                    {
                                        throw new Exception(string.Format(L["StandardOrder::OperationNoBindMachine"], op.OPCode));
                                    }

                                    // OPName receives the operation code, not a separate name
                                    // field.
                                    sendOrderApsModel.OPName = op.OPCode;

                                    sendOrderApsModel.OperationId = op.Id;

                                    // FindIndex returns the first position of the code, so in a
                                    // routing that repeats a code every repeat gets the neighbours
                                    // of its first occurrence. Example: for routing R#1_R#2_R#3,
                                    // step R#2 gives index 1, PreOpcode R#1 and NextOpCode R#3.
                                    // Step R#1 has index 0 and no PreOpcode, and step R#3 has no
                                    // NextOpCode.
                                    var index = partRoutes.FindIndex(c => c == sendOrderApsModel.OPCode);

                                    //获取上道工序
                                    if (index!=0)
                                    {
                                        sendOrderApsModel.PreOpcode = partRoutes[index - 1];
                                    }
                                    //获取下道工序
                                    if (index >= 0 && index < partRoutes.ToList().Count - 1)
                                        sendOrderApsModel.NextOpCode = partRoutes[index + 1];

                                    // A step on a preparation operation also records the part's
                                    // dimensions, barcode, product, code and count as a
                                    // StockPreparation on that operation's entry. The lookup
                                    // cannot miss because the same condition was just tested with
                                    // Any.
                                    if (rawMaterialsCalculateDatas.Any(d => d.Opcode ==sendOrderApsModel.OPCode))
                                    {
                                        StockPreparation stockPreparation = new StockPreparation();
                                        stockPreparation.Thk = sendOrderApsModel.Thk;
                                        stockPreparation.Width = sendOrderApsModel.Width;
                                        stockPreparation.Length = sendOrderApsModel.Length;
                                        stockPreparation.Barcode = sendOrderApsModel.Barcode;
                                        stockPreparation.ProductName = sendOrderApsModel.ProductName;
                                        stockPreparation.OpCode = sendOrderApsModel.OPCode;
                                        stockPreparation.Cnt = sendOrderApsModel.Cnt;
                                        rawMaterialsCalculateDatas.FirstOrDefault(v => v.Opcode == sendOrderApsModel.OPCode).Add(stockPreparation);

                                    }

                                    // Builds the model's Operation and resource loads. The call is
                                    // awaited per step, so master-data errors surface at the first
                                    // offending step in detail order.
                                    await MakeOperationForSendOrderApsModelAsync(sendOrderApsModel, machines, operations,standarProcessDatas, processDataRoutings, productQuantitiativeDatas,rawMaterialsCalculateDatas);

                                    order_sendOrderApsModels.Add(sendOrderApsModel);

                                    #endregion
                                }
                            }
                        }
                    }
                }
            }

            // One numbered entry per operation code of the main demand. Each SerialNo later
            // becomes the OperationIndex of a sequence entry.
            List<SendOperation> sendOperations = new List<SendOperation>();

            List<string> constantTemperature_Op = new List<string>();

            // 每次排产工序集合
            if (order_sendOrderApsModels!=null&&order_sendOrderApsModels.Count>0
                &&opCodes_Order!=null&&opCodes_Order.Count>0)
            {
                // Codes A, B and C are kept apart from the other machine codes. They are merged
                // into their own operations flagged IsAllFinishToNext and slotted into the
                // numbering after their predecessor.
                constantTemperature_Op = opCodes_Order.Where(v => v == "A" || v == "B" || v == "C").ToList();
                
                // Preparation codes are excluded here; they go into the separate preparation
                // demand instead.
                var machineOpCodes= opCodes_Order.Where(d => !rawMaterialsCalculateDatas.Any(v=>v.Opcode==d)).ToList();

                int sendOpNo = 1;

                List<SendOrderApsModel> constantTemperature_sendOrderApsModels = new List<SendOrderApsModel>();

                // 温度恒定工序
                if (constantTemperature_Op!=null&&constantTemperature_Op.Count>0)
                {
                    // A, B and C are sorted by name so they are merged in that order.
                    constantTemperature_Op =constantTemperature_Op.OrderBy(c=>c).ToList();

                    constantTemperature_sendOrderApsModels = order_sendOrderApsModels.Where(d => constantTemperature_Op.Any(v => v == d.OPCode)).ToList();

                    // When A, B or C is present, the remaining codes are sorted by the integer
                    // after '#'. Every code must then have the form prefix#number, or int.Parse
                    // throws; M#10 sorts after M#2. Without such codes, the first-seen routing
                    // order is kept.
                    machineOpCodes =machineOpCodes.Where(d => !constantTemperature_Op.Any(v => d == v)).OrderBy(c=>int.Parse(c.Split("#")[1])).ToList();
                }

                // Each remaining code takes the next serial number, starting at 1, in list order.
                foreach (var sendOpcodeItem in machineOpCodes)
                {
                    // All models on this code, across every product and barcode, are merged into
                    // this one SendOperation.
                    var sendOrderApsModels = order_sendOrderApsModels.Where(d => d.OPCode == sendOpcodeItem).ToList();

                   

                    SendOperation sendOperation = new SendOperation();
                    sendOperation.Operation = new Operation();
                    sendOperation.Operation.OperationName = sendOpcodeItem;
                    sendOperation.SerialNo = sendOpNo;
                    sendOpNo++;
                    // QuantitativeNo is either set by MakeOperationForSendOrderApsModelAsync to
                    // the routing's OperationCode, which equals this code, or left unset when no
                    // quantitative row matched. Grouping therefore yields at most two groups per
                    // code.
                    var groupModels = sendOrderApsModels.GroupBy(d => d.QuantitativeNo).ToList();

                    foreach (var models in groupModels)
                    {
                        Operation operation = new Operation();

                        var tempModels = models.ToList();

                        // The first model's own Operation object is reused and its Products list
                        // replaced by one product per model in the group; the other models'
                        // Operation objects are not added. Its resource loads, built from the
                        // first model's item code, apply to the whole group.
                        operation = tempModels.FirstOrDefault().Operation;
                        operation.Products = new List<OperationProduct>();
                        foreach (var item in tempModels)
                        {
                            OperationProduct operationProduct = new OperationProduct();
                            operationProduct.OrderName = item.OrderId;
                            operationProduct.ProductName = item.ProductName;
                            operationProduct.ProductQuantity = item.Cnt;
                            operationProduct.BarCode = item.Barcode;
                            operationProduct.Length = item.Length;
                            operationProduct.Width = item.Width;
                            operationProduct.Height = item.Thk;
                            operation.Products.Add(operationProduct);
                        }
                        calculationOperations.Add(operation);
                    }
                    sendOperations.Add(sendOperation);
                }

                if (constantTemperature_sendOrderApsModels!=null&& constantTemperature_sendOrderApsModels.Count>0)
                {
                   
                    // Constant-temperature models are merged one Operation per code regardless of
                    // QuantitativeNo, again reusing the first model's Operation.
                    var groupModels = constantTemperature_sendOrderApsModels.GroupBy(d => d.OPCode).ToList();

                    foreach (var models in groupModels)
                    {
                        Operation operation = new Operation();

                        var tempModels = models.ToList();

                        operation = tempModels.FirstOrDefault().Operation;

                        operation.IsAllFinishToNext = true;//恒温工序

                        operation.Products = new List<OperationProduct>();

                        var currentModels = tempModels.ToList();

                        // Distinct non-blank PreOpcode values of all models on this code are
                        // gathered while the products are built. They decide where the code is
                        // placed in the serial numbering.
                        List<string> preOpCodes = new List<string>();

                        foreach (var item in currentModels)
                        {
                            if (!string.IsNullOrWhiteSpace(item.PreOpcode))
                            {
                                if (!preOpCodes.Any(v=>v==item.PreOpcode))
                                {
                                    preOpCodes.Add(item.PreOpcode);
                                }
                              
                            }
                            OperationProduct operationProduct = new OperationProduct();
                            operationProduct.OrderName = item.OrderId;
                            operationProduct.ProductName = item.ProductName;
                            operationProduct.ProductQuantity = item.Cnt;
                            operationProduct.BarCode = item.Barcode;
                            operationProduct.Length = item.Length;
                            operationProduct.Width = item.Width;
                            operationProduct.Height = item.Thk;
                            operation.Products.Add(operationProduct);
                        }
                        calculationOperations.Add(operation);

                        preOpCodes = preOpCodes.Distinct().ToList();

                        // The predecessor with the highest number after '#' is chosen, which
                        // requires every predecessor code to have that form. Example: predecessors
                        // M#1 and M#3 give M#3.
                        preOpCodes = preOpCodes.OrderByDescending(c => int.Parse(c.Split("#")[1])).ToList();

                        if (preOpCodes!=null&&preOpCodes.Count>0)
                        {
                            var preOpCode= preOpCodes.FirstOrDefault();

                            // If the chosen predecessor has no SendOperation, for example a
                            // preparation code, no sequence entry is made for this code. Its
                            // Operation was still added to calculationOperations above.
                            var preSendOperation = sendOperations.FirstOrDefault(d => d.Operation.OperationName == preOpCode);

                            if (preSendOperation!=null)
                            {
                                // The code takes the serial right after its predecessor, and every
                                // entry at or above that number moves up one, so serials stay
                                // unique. Example: M#1=1, M#2=2, M#3=3 with predecessor M#2 give
                                // the new code 3, and M#3 becomes 4.
                                int Number_SendOpNo = preSendOperation.SerialNo+1;

                                SendOperation sendOperation = new SendOperation();
                                sendOperation.Operation = new Operation();
                                sendOperation.Operation.OperationName = models.Key;
                                sendOperation.SerialNo = Number_SendOpNo;
                                sendOperations.Where(d => d.SerialNo >= Number_SendOpNo).ToList().ForEach(c =>
                                {
                                    c.SerialNo += 1;
                                });
                                sendOperations.Add(sendOperation);
                            }
                        }                       

                    }

                }
            }

            #region aps排产调用

            // Solving happens only when at least one operation was merged; otherwise control falls
            // through to the final return null.
            if (calculationOperations!=null&&calculationOperations.Count>0)
            {

                #region operationParameter构建

                APSModel.APSUtility.OperationParameter operationParameter = new APSModel.APSUtility.OperationParameter();

                operationParameter.Aspconfig = new APSModel.APSConfig();

                // Every request built here uses the MTO plan module type.
                operationParameter.Aspconfig.AspPlanModuleType = APSPlanModuleType.MTO;


                #region 工序需求对象

                operationParameter.operationDemands = new List<OperationDemand>();

                // The current time is truncated to the minute, so 10:15:42 becomes 10:15:00.
                operationParameter.CurrentTime = new Date(new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, 0));

                //资源
                operationParameter.OperationResources = new List<OperationResource>();

                //订单
                var operationDemand = new OperationDemand();
                // A fresh GUID per call identifies the main demand, whose due date is the order's
                // delivery date.
                operationDemand.DemandId = Guid.NewGuid().ToString();
                operationDemand.Due = new Date( engineerOrderViewModel.DeliveryDate.Value);
                operationDemand.OperationSequences = new List<OperationSequence>();
                operationDemand.AllOperations = new List<Operation>();
                foreach (var operation in calculationOperations)
                {

                    operationDemand.AllOperations.Add(operation);
                }

                operationParameter.operationDemands.Add(operationDemand);

                // Sequence entries are added in list order, which differs from serial order once
                // constant-temperature codes were inserted; OperationIndex carries the serial
                // number.
                foreach (var item in sendOperations)
                {
                    var operationSequence = new OperationSequence();
                    operationSequence.OperationIndex = item.SerialNo;
                    operationSequence.OperationName = item.Operation.OperationName;
                    operationDemand.OperationSequences.Add(operationSequence);
                }
                #endregion

                #region 原材料准备
                //原材料准备工序需求
                var PreMaterialOpDemand = new OperationDemand();
                PreMaterialOpDemand.DemandId = Guid.NewGuid().ToString();
                PreMaterialOpDemand.Due = new Date(engineerOrderViewModel.DeliveryDate.Value);
                PreMaterialOpDemand.IsPrepareOpertaion = true;
                PreMaterialOpDemand.OperationSequences = new List<OperationSequence>();


                // Collects the names of preparation operations actually built, which are then
                // numbered for the preparation sequence.
                List<string> partRoutes = new List<string>();

                if (rawMaterialsCalculateDatas!=null&&rawMaterialsCalculateDatas.Count>0)
                {
                    //原材料计算
                    await CalculateRawMaterials(rawMaterialsCalculateDatas, engineerOrderMaterialDtos, processDataRoutings, productQuantitiativeDatas);


                    // Only entries with a non-empty opDomains list produce a preparation
                    // Operation. AllOperations is assigned only when at least one such entry
                    // exists.
                    var operationProducts = rawMaterialsCalculateDatas.Where(d => d.opDomains != null && d.opDomains.Count > 0).ToList();

                    if (operationProducts!=null&&operationProducts.Count>0)
                    {

                        PreMaterialOpDemand.AllOperations = new List<Operation>();

                        foreach (var item in operationProducts)
                        {
                            if (item.opDomains!=null&&item.opDomains.Count>0)
                            {
                                var operation = new Operation();

                                // Each preparation Operation uses the operation id, TrayQty 1 and
                                // the code as its name. It needs at least one bound machine, or
                                // the method aborts with the code in the message.
                                operation.OperationId = item.OpId.ToString();

                                operation.TrayQty = 1;

                                operation.OperationName = item.Opcode;

                                operation.Products = new List<OperationProduct>();

                                operation.operationResourceLoads = new List<OperationResourceLoad>();

                                //当前工序
                                var machinesData = machines.Where(d => d.StandardOrderOperationId == item.OpId).ToList();

                                if (machinesData == null || machinesData.Count == 0)
                                {
                                    throw new Exception(item.Opcode + " machine Is Null");
                                }

                                int capacity = 0;

                                // Each opDomain becomes a product whose quantity is its Length and
                                // whose name is its opDominCode.
                                foreach (var vm in item.opDomains)
                                {
                                    OperationProduct operationProduct = new OperationProduct();
                                    operationProduct.ProductQuantity = vm.Length;

                                    operationProduct.ProductName = vm.opDominCode;

                                    // The duration is 3600 divided by Capacity and converted to
                                    // int, raised to 1 if not positive. It is overwritten per
                                    // opDomain, so only the last one reaches the loads. Example:
                                    // Capacity 7 gives 514.
                                    capacity = Convert.ToInt32(3600 / vm.Capacity);

                                    if (capacity<=0)
                                    {
                                        capacity = 1;
                                    }
                                 
                                    operation.Products.Add(operationProduct);
                                }

                                // Every machine bound to the preparation operation gets an
                                // identical load: one machine, one operator and the computed
                                // duration.
                                foreach (var machineItem in machinesData)
                                {
                                    OperationResourceLoad operationResourceLoad = new OperationResourceLoad();
                                    operationResourceLoad.Machine = new OperationResource();
                                    operationResourceLoad.Machine.Name = machineItem.MDCode;
                                    operationResourceLoad.Machine.OperationResourceId = machineItem.Id.ToString();
                                    operationResourceLoad.MachineQuantity = 1;
                                    operationResourceLoad.OperationDuration = capacity;
                                    operationResourceLoad.OperaterQuantity = 1;

                                    operation.operationResourceLoads.Add(operationResourceLoad);

                                }
                                partRoutes.Add(operation.OperationName);
                                PreMaterialOpDemand.AllOperations.Add(operation);
                            }

                        }
                    }

                  

                    //向原料准备需求对象添加原料工序
                    int SendOperationNo = 1;

                    List<SendOperation> PreMaterialSendOperations = new List<SendOperation>();

                    //准备工序排序
                    partRoutes.OrderBy(c => int.Parse(c.Split("#")[1])).ToList().ForEach(v =>
                    {
                        SendOperation sendOperation = new SendOperation();
                        sendOperation.SerialNo = SendOperationNo;
                        sendOperation.Operation = new Operation();
                        sendOperation.Operation.OperationName = v;
                        PreMaterialSendOperations.Add(sendOperation);
                        SendOperationNo += 1;
                    });

                    // Copies the numbering into the preparation demand's sequence list, one entry
                    // per code.
                    foreach (var sendOperation in PreMaterialSendOperations)
                    {
                        var operationSequence = new OperationSequence();
                        operationSequence.OperationName = sendOperation.Operation.OperationName;
                        operationSequence.OperationIndex = sendOperation.SerialNo;
                        PreMaterialOpDemand.OperationSequences.Add(operationSequence);
                    }

                    operationParameter.operationDemands.Add(PreMaterialOpDemand);
                }
                #endregion

                #region MyRegion  机床工作日历构建



                // Machine ids are deduplicated so each machine is described once as a resource.
                mcIds_order = mcIds_order.Distinct().ToList();

                if (mcIds_order!=null&&mcIds_order.Count>0)
                {
                    List<StandardOrderCalendarDto> calendarWithNavigationPropertiesDtos = new List<StandardOrderCalendarDto>();

                    // One calendar query for the range from now to delivery serves all machines;
                    // the rows are not filtered per machine.
                    calendarWithNavigationPropertiesDtos = await _standardOrderCalendarsAppService.GetStandardOrderCalendarForDateRangeAsync(new GetStandardOrderCalendarWithNavigationPropertiesForDateRangeEidsInput
                    {
                        DateMin = DateTime.Now,
                        DateMax = engineerOrderViewModel.DeliveryDate.Value
                    });

                    // Machine results already booked between now and delivery are fetched once,
                    // then matched to each machine by MDCode.
                    var arr = await _aPSMachineResultsAppService.GetAPSMachineResultsForSchedulingTimeAsync(new GetAPSMachineResultsForSchedulingTimeInput
                    {
                        orderdeliveryTime = engineerOrderViewModel.DeliveryDate.Value,
                        schedulingTime = DateTime.Now
                    });
                    foreach (var mcItem in mcIds_order)
                    {
                        OperationResource operationResource_machine = new OperationResource();

                        operationResource_machine.OperationResourceId = mcItem.ToString();
                        var mcData = machines.FirstOrDefault(v => mcItem == v.Id);
                        // A machine id missing from the filtered machines list gets an empty name.
                        // It then matches only booked results whose MDCode is empty.
                        operationResource_machine.Name = mcData == null ? "" : mcData.MDCode;

                        operationResource_machine.Calendar = new Calendar();

                        // The calendar is named by the machine id, so each machine gets its own
                        // calendar.
                        operationResource_machine.Calendar.Name = mcItem.ToString();

                        var machineResultDtos = arr.Where(d => d.MDCode == operationResource_machine.Name).ToList();

                        if (machineResultDtos!=null&&machineResultDtos.Count>0)
                        {
                            foreach (var machineResult in machineResultDtos)
                            {
                                // Each matching booked result is added to this machine's calendar
                                // as an occupied span from StartTime to EndTime.
                                operationResource_machine.Calendar.AddOccupiedTimeSlot(new DateRange(new Date(machineResult.StartTime), new Date(machineResult.EndTime)));
                            }
                        }

                        if (calendarWithNavigationPropertiesDtos!=null&&calendarWithNavigationPropertiesDtos.Count>0)
                        {

                            // Weekday rows supply working periods. GetMinMaxHours reduces the
                            // morning, afternoon and evening strings of all such rows to one
                            // earliest-to-latest hour range each.
                            var weekarCalendarWithNavigationPropertiesDtos = calendarWithNavigationPropertiesDtos.Where(d => d.IsWeekday).ToList();

                            List<string> morningTime = new List<string>();
                            List<string> afternoonTime = new List<string>();
                            List<string> eveningTime = new List<string>();

                            //获取工作时间字段
                            weekarCalendarWithNavigationPropertiesDtos.ForEach(d =>
                            {
                                morningTime.Add(d.MorningTimePeriod);
                                afternoonTime.Add(d.AfternoonTimePeriod);
                                eveningTime.Add(d.EveningTimePeriod);
                            });

                            var morningRanges= GetMinMaxHours(morningTime);

                            var afootnoonRanges= GetMinMaxHours(afternoonTime);

                            // eveningTime has one entry per weekday row, so the three-period
                            // pattern is used whenever weekday rows exist, even if the evening
                            // strings hold no times and yield (0, 0). With no weekday rows, all
                            // ranges are (0, 0) and the two-period pattern is used.
                            if (eveningTime!=null&&eveningTime.Count>0)
                            {

                                var eveningRanges = GetMinMaxHours(eveningTime);

                                // Convert.ToInt64 rounds hour values to the nearest whole number,
                                // with ties to even, so 8.8 becomes 9 and 12.5 becomes 12.
                                operationResource_machine.Calendar.WorkWeek = new WorkWeekPattern(127, new List<(long Start, long End)> { (Convert.ToInt64(morningRanges.Item1), Convert.ToInt64(morningRanges.Item2)), (Convert.ToInt64(afootnoonRanges.Item1), Convert.ToInt64(afootnoonRanges.Item2)), (Convert.ToInt64(eveningRanges.Item1), Convert.ToInt64(eveningRanges.Item2)) });
                            }
                            else
                            {
                                operationResource_machine.Calendar.WorkWeek = new WorkWeekPattern(127, new List<(long Start, long End)> { (Convert.ToInt64(morningRanges.Item1), Convert.ToInt64(morningRanges.Item2)), (Convert.ToInt64(afootnoonRanges.Item1), Convert.ToInt64(afootnoonRanges.Item2)) });
                            }

                            // Non-weekday rows become non-working exceptions at day precision,
                            // ordered by FY and then by date, both descending.
                            var calendarExceptions = calendarWithNavigationPropertiesDtos.Where(d => d.IsWeekday==false).OrderByDescending(d=>d.FY).ThenByDescending(v=>v.Date).ToList();
                            if (calendarExceptions!=null&&calendarExceptions.Count>0)
                            {
                                foreach (var exceptionItem in calendarExceptions)
                                {
                                    var calendarException = new CalendarException();
                                    calendarException.IsWorkingDay = false;
                                    calendarException.Date = new Date(new DateTime(exceptionItem.Date.Year, exceptionItem.Date.Month, exceptionItem.Date.Day));
                                    operationResource_machine.Calendar.AddException(calendarException);
                                }
                            }
                        }
                        else
                        {
                            // With no calendar rows in the range, the first machine processed
                            // aborts. The message gives today's date and the delivery date.
                            throw new Exception(string.Format( L["NoFindSchedulingCalend"],DateTime.Now.Date.ToString("yyyy-MM-dd"), engineerOrderViewModel.DeliveryDate.Value.ToString("yyyy-MM-dd")));
                        }

                        // The resource is added only after its calendar is complete; an exception
                        // for one machine leaves no partial parameter for the solver.
                        operationParameter.OperationResources.Add(operationResource_machine);
                    }
                }

                #endregion


                #endregion

                var aa = JsonConvert.SerializeObject(operationParameter);

                APSFactory aPSFactory = new APSFactory();

                // The solver gets both demands and all machine resources in one parameter, and its
                // result replaces the empty placeholder set at the start.
                schedulingResult.aPSResult = aPSFactory.OperationSolveResult(operationParameter);

                //获取计划发料
                schedulingResult.materialPreparationDtos = new List<MaterialPreparationDto>();

                // Gathers material preparations from every preparation entry that has any, in
                // entry order. The list is empty, not null, when there are none.
                if (rawMaterialsCalculateDatas!=null&&rawMaterialsCalculateDatas.Count>0)
                {
                    foreach (var rawMaterial in rawMaterialsCalculateDatas)
                    {
                        if (rawMaterial.MaterialPreparations!=null&&rawMaterial.MaterialPreparations.Count>0)
                        {
                            schedulingResult.materialPreparationDtos.AddRange(rawMaterial.MaterialPreparations);
                        }
                    }


                }

                return schedulingResult;

            }

            #endregion  

            return null;
        }

        /// <summary>
        /// Extracts every h:mm or hh:mm time from all strings and returns the smallest and largest
        /// as hours rounded to one decimal. Example: "08:00-12:00" and "08:30-11:50" give (8, 12).
        /// Matches that TimeSpan.TryParse rejects are skipped, and a null string makes
        /// Regex.Matches throw ArgumentNullException.
        /// </summary>
        public static (double Min, double Max) GetMinMaxHours(List<string> timeRanges)
        {
            string pattern = @"(\d{1,2}:\d{2})";

            var times = new List<double>();

            foreach (var log in timeRanges)
            {

                foreach (Match match in Regex.Matches(log, pattern))
                {
                    if (TimeSpan.TryParse(match.Value, out var time))
                    {
                        double hourValue = Math.Round(time.TotalHours, 1); // 转换为小时并四舍五入（如 8:50 → 8.8）

                        times.Add(hourValue);
                    }
                }
            }

            // No parsable time in any string yields (0, 0), which the caller turns into a
            // zero-length working period.
            if (times.Count == 0)
                return (0, 0);

            double min = times.Min(); // 取最小值
            double max = times.Max(); // 取最大值

            return (min, max);
        }

        /// <summary>
        /// 计算原料
        /// </summary>
        /// <param name="rawMaterialsCalculate"></param>
        private async Task CalculateRawMaterials(List<RawMaterialsCalculate> rawMaterialsCalculates, List<EngineerOrderMaterialDto> engineerOrderMaterialDtos, List<StandardProductRoutingDto> standardProductRoutingDtos, List<ProductQuantitativeDataDto> productQuantitativeDataDtos)
        {

            //原料计算
            if (engineerOrderMaterialDtos != null && engineerOrderMaterialDtos.Count > 0)
            {
                // Only codes PS#1 through PS#7 are handled; any other preparation code falls to
                // default and its entry is left untouched.
                foreach (var rawMaterial in rawMaterialsCalculates)
                {
                    switch (rawMaterial.Opcode)
                    {
                        //混合计算
                        case "PS#1":

                            // PS#1 alone uses the order materials: it needs materials on PS#1 and
                            // matching quantitative rows, sums their Quantity strings into
                            // rawMaterial.Quantity, then applies the capacity. Example: quantities
                            // "12.5" and "7.5" with rated values 40 and 60 give Quantity 20 and
                            // capacity 60.
                            List<Fentavan.StandardOrder.EngineerOrderMaterials.EngineerOrderMaterialDto> cube_engineerOrderMaterialDtos = engineerOrderMaterialDtos.Where(d => d.OperationCode == rawMaterial.Opcode).ToList();

                            if (cube_engineerOrderMaterialDtos != null && cube_engineerOrderMaterialDtos.Count > 0)
                            {
                                var list = await GetQuantifyCode(standardProductRoutingDtos, productQuantitativeDataDtos, rawMaterial);

                                if (list != null && list.Count > 0)
                                {
                                    decimal capacity = 0;
                                    if (list != null && list.Count > 0)
                                    {
                                        // Capacity is the largest RatedQuantification among the
                                        // matching quantitative rows. Zero or negative aborts with
                                        // the code in the message.
                                        capacity = list.Max(d => d.RatedQuantification);
                                    }


                                    if (capacity <= 0)
                                    {
                                        throw new Exception(rawMaterial.Opcode + "产能设置有问题!!!");
                                    }

                                    decimal quantity = 0;

                                    foreach (var item in cube_engineerOrderMaterialDtos)
                                    {
                                        // A blank quantity aborts. Convert.ToDecimal parses with
                                        // the current culture and throws FormatException on text
                                        // it cannot read.
                                        if (string.IsNullOrWhiteSpace(item.Quantity))
                                        {
                                            throw new Exception("原材料数量有问题!!!");
                                        }

                                        decimal temp = Convert.ToDecimal(item.Quantity.ToString());

                                        quantity += temp;

                                    }
                                    rawMaterial.Quantity = quantity;
                                    rawMaterial.CalculateProductionCapacity(capacity);
                                }
                            }

                            break;

                        // PS#2 to PS#7 follow the same pattern without touching Quantity: the
                        // maximum rated quantification is checked and passed to
                        // CalculateProductionCapacity. Nothing happens for a code when no
                        // quantitative rows match.
                        case "PS#2":
                            var engineerOrderMaterial_QCs = await GetQuantifyCode(standardProductRoutingDtos, productQuantitativeDataDtos, rawMaterial);

                            if (engineerOrderMaterial_QCs != null && engineerOrderMaterial_QCs.Count > 0)
                            {
                                decimal capacity = 0;
                                if (engineerOrderMaterial_QCs != null && engineerOrderMaterial_QCs.Count > 0)
                                {
                                    capacity = engineerOrderMaterial_QCs.Max(d => d.RatedQuantification);
                                }


                                if (capacity <= 0)
                                {
                                    throw new Exception(rawMaterial.Opcode + "产能设置有问题!!!");
                                }

                                rawMaterial.CalculateProductionCapacity(capacity);

                            }
                            break;
                        case "PS#3":
                            var engineerOrderMaterial_QCW = await GetQuantifyCode(standardProductRoutingDtos, productQuantitativeDataDtos, rawMaterial);

                            if (engineerOrderMaterial_QCW != null && engineerOrderMaterial_QCW.Count > 0)
                            {
                                decimal capacity = 0;
                                if (engineerOrderMaterial_QCW != null && engineerOrderMaterial_QCW.Count > 0)
                                {
                                    capacity = engineerOrderMaterial_QCW.Max(d => d.RatedQuantification);
                                }


                                if (capacity <= 0)
                                {
                                    throw new Exception(rawMaterial.Opcode + "产能设置有问题!!!");
                                }

                                rawMaterial.CalculateProductionCapacity(capacity);

                            }
                            break;
                        case "PS#4":
                            var engineerOrderMaterial_QCR = await GetQuantifyCode(standardProductRoutingDtos, productQuantitativeDataDtos, rawMaterial);

                            if (engineerOrderMaterial_QCR != null && engineerOrderMaterial_QCR.Count > 0)
                            {
                                decimal capacity = 0;
                                if (engineerOrderMaterial_QCR != null && engineerOrderMaterial_QCR.Count > 0)
                                {
                                    capacity = engineerOrderMaterial_QCR.Max(d => d.RatedQuantification);
                                }


                                if (capacity <= 0)
                                {
                                    throw new Exception(rawMaterial.Opcode + "产能设置有问题!!!");
                                }

                                rawMaterial.CalculateProductionCapacity(capacity);

                            }
                            break;
                        case "PS#5":
                            var engineerOrderMaterial_QHL = await GetQuantifyCode(standardProductRoutingDtos, productQuantitativeDataDtos, rawMaterial);

                            if (engineerOrderMaterial_QHL != null && engineerOrderMaterial_QHL.Count > 0)
                            {
                                decimal capacity = 0;
                                if (engineerOrderMaterial_QHL != null && engineerOrderMaterial_QHL.Count > 0)

                                {
                                    capacity = engineerOrderMaterial_QHL.Max(d => d.RatedQuantification);
                                }


                                if (capacity <= 0)
                                {
                                    throw new Exception(rawMaterial.Opcode + "产能设置有问题!!!");
                                }

                                rawMaterial.CalculateProductionCapacity(capacity);

                            }
                            break;
                        case "PS#6":
                            var engineerOrderMaterial_QCJ = await GetQuantifyCode(standardProductRoutingDtos, productQuantitativeDataDtos, rawMaterial);

                            if (engineerOrderMaterial_QCJ != null && engineerOrderMaterial_QCJ.Count > 0)
                            {
                                decimal capacity = 0;
                                if (engineerOrderMaterial_QCJ != null && engineerOrderMaterial_QCJ.Count > 0)
                                {
                                    capacity = engineerOrderMaterial_QCJ.Max(d => d.RatedQuantification);
                                }


                                if (capacity <= 0)
                                {
                                    throw new Exception(rawMaterial.Opcode + "产能设置有问题!!!");
                                }

                                rawMaterial.CalculateProductionCapacity(capacity);

                            }
                            break;
                        case "PS#7":
                            var engineerOrderMaterial_YD = await GetQuantifyCode(standardProductRoutingDtos, productQuantitativeDataDtos, rawMaterial);

                            if (engineerOrderMaterial_YD != null && engineerOrderMaterial_YD.Count > 0)
                            {
                                decimal capacity = 0;
                                if (engineerOrderMaterial_YD != null && engineerOrderMaterial_YD.Count > 0)
                                {
                                    capacity = engineerOrderMaterial_YD.Max(d => d.RatedQuantification);
                                }


                                if (capacity <= 0)
                                {
                                    throw new Exception(rawMaterial.Opcode + "产能设置有问题!!!");
                                }

                                rawMaterial.CalculateProductionCapacity(capacity);

                            }
                            break;

                        default:
                            break;


                    }
                }
            }



        }

        /// <summary>
        /// 获取定量码
        /// </summary>
        /// <param name="standardProductRoutingDtos"></param>
        /// <param name="productQuantitativeDataDtos"></param>
        /// <param name="rawMaterial"></param>
        /// <returns></returns>
        private async Task<List<ProductQuantitativeDataDto>> GetQuantifyCode(List<StandardProductRoutingDto> standardProductRoutingDtos, List<ProductQuantitativeDataDto> productQuantitativeDataDtos, RawMaterialsCalculate rawMaterialsCalculate)
        {
            // Gathers the distinct QuantitativeDataCode values of routing rows whose OperationCode
            // equals the entry's code, across all products. It returns every quantitative row
            // whose Code is in that set. Example: routings with Q1, Q2, Q1 return the rows for Q1
            // and Q2. No matching routing gives an empty list, and nothing is awaited.
            List<ProductQuantitativeDataDto> productQuantitativeDtos = new List<ProductQuantitativeDataDto>();
            //混合定量码
            List<string> quantifyCode = new List<string>();

            var routings_hh = standardProductRoutingDtos.Where(d => d.OperationCode == rawMaterialsCalculate.Opcode).ToList();

            if (routings_hh != null && routings_hh.Count > 0)
            {
                foreach (var item in routings_hh)
                {
                    if (!quantifyCode.Any(d => d == item.QuantitativeDataCode))
                    {
                        quantifyCode.Add(item.QuantitativeDataCode);
                    }
                }
            }

            return productQuantitativeDataDtos.Where(d => quantifyCode.Any(v => v == d.Code)).ToList();
        }
        /// <summary>
        /// 获取部件工序
        /// </summary>
        /// <param name="sendOrderApsModels"></param>
        /// <param name="mpetype"></param>
        /// <returns></returns>
        private async Task GetOperationForproductAsync(List<SendOrderApsModel> sendOrderApsModels, int mpetype)
        {

            // Recurses from mpetype down one MPE_TYPE level per call. It stops at a negative
            // level, or at the first level with no model whose PreOpcodes is still null; lower
            // levels are then not visited.
            var mpe = mpetype;
            //定义扫描结束空节点
            if (mpe < 0)
            {
                return;
            }

            var currentItemApsModels = sendOrderApsModels.Where(d => d.MPE_TYPE == mpe && d.PreOpcodes == null).ToList();

            if (!currentItemApsModels.Any())
            {
                return;
            }

            // At each level, only the first model's Routing drives the walk, from its last step
            // back to its first.
            var currentItemApsModel = currentItemApsModels.FirstOrDefault();

            if (currentItemApsModel == null)
            {
                return;
            }

            // A null Routing is treated as empty and ends the walk at this level without
            // descending further.
            var routings = currentItemApsModel.Routing?.Split("_") ?? Array.Empty<string>();

            if (routings.Length == 0)
            {
                return;
            }


            if (routings != null && routings.Length > 0)
            {
                //获取最后一个节点的工序

                for (int i = routings.Length - 1; i >= 0; i--)
                {
                    if (i == 0)
                    {
                        // At the first step, a model without a PreOpcode is linked to the level
                        // below. Models of the next lower MPE_TYPE are grouped by barcode, and
                        // from each group the model on the last code of its routing becomes a
                        // predecessor. Example: two lower barcodes ending in R#4 and R#5 give
                        // PreOpcodes [R#4, R#5].
                        var currentApsModel = currentItemApsModels.FirstOrDefault(v => v.OPCode == routings[i]);

                        //处理前置工序为空的情况
                        if (string.IsNullOrWhiteSpace(currentApsModel.PreOpcode))
                        {
                            int subMpeType = currentApsModel.MPE_TYPE - 1;
                            List<Operation> subOperations = new List<Operation>();
                            var subApsModels = sendOrderApsModels.Where(d => d.MPE_TYPE == subMpeType).ToList();
                            var subMpe_Groups = subApsModels.GroupBy(d => d.Barcode).ToList();
                            currentApsModel.SubSendOrderApsModels = new List<SendOrderApsModel>();
                            currentApsModel.PreOpcodes = new List<string>();
                            foreach (var subItem in subMpe_Groups)
                            {
                                var subItemApsModels = subItem.ToList();
                                var subRouings = subItemApsModels.FirstOrDefault().Routing.Split("_");
                                if (subRouings != null && subRouings.Length > 0)
                                {
                                    var lastSubRoute = subRouings[subRouings.Length - 1];
                                    var subLastApsModel = subItemApsModels.FirstOrDefault(v => v.OPCode == lastSubRoute);
                                    currentApsModel.PreOpcodes.Add(lastSubRoute);
                                    currentApsModel.SubSendOrderApsModels.Add(subLastApsModel);
                                    subOperations.Add(subLastApsModel.Operation);
                                }
                            }
                            // The collected last operations of the lower level are handed to
                            // SetLastOperation of this first-step operation.
                            currentApsModel.Operation.SetLastOperation(subOperations);
                        }
                    }
                    else
                    {
                        // The lookup by code takes the first matching model among all barcodes at
                        // this level.
                        var currentApsModel = currentItemApsModels.FirstOrDefault(v => v.OPCode == routings[i]);

                        if (currentApsModel!=null)
                        {
                            var preOpCode = currentApsModel.PreOpcode;
                            if (!string.IsNullOrWhiteSpace(preOpCode))
                            {
                                // Every model at this level whose PreOpcode equals this step's
                                // PreOpcode, including the step's own model, is stored in
                                // SubSendOrderApsModels. Their Operations are passed to
                                // SetLastOperation, and PreOpcodes is reset to an empty list.
                                var points =currentItemApsModels.Where(d => d.PreOpcode == preOpCode).ToList();
                                if (points!=null&&points.Count>0)
                                {
                                    currentApsModel.PreOpcodes = new List<string>();
                                    List<string> subOpcodes = new List<string>();
                                    points.ForEach(d =>
                                    {
                                        subOpcodes.Add(d.OPCode);
                                    });

                                    currentApsModel.SubSendOrderApsModels = new List<SendOrderApsModel>();
                                    currentApsModel.SubSendOrderApsModels.AddRange(points);
                                    currentApsModel.Operation.SetLastOperation(points.Select(d => d.Operation).ToList());
                                }
                            }
                        }
                    }
                }


            }

            // Descends to the next lower level once this level's links are set.
            var nextMpe = mpe - 1;

            await GetOperationForproductAsync(sendOrderApsModels, nextMpe);

        }

        /// <summary>
        /// 发送工序转多态
        /// </summary>
        /// <param name="sendOrderApsModel"></param>
        /// <param name="machines"></param>
        /// <param name="operations"></param>
        /// <param name="standardProductProcessDataDtos"></param>
        /// <param name="standardProductRoutingDtos"></param>
        /// <param name="productQuantitativeDataDtos"></param>
        /// <param name="rawMaterialsCalculates"></param>
        /// <returns></returns>
        private async Task MakeOperationForSendOrderApsModelAsync(
            SendOrderApsModel sendOrderApsModel,
            List<StandardOrderMachineDto> machines,
            List<StandardOrderOperationDto> operations,
            List<StandardProductProcessDataDto> standardProductProcessDataDtos,
            List<StandardProductRoutingDto> standardProductRoutingDtos,
            List<ProductQuantitativeDataDto> productQuantitativeDataDtos,
            List<RawMaterialsCalculate> rawMaterialsCalculates)
        {
            #region operation

            // Gives the model a fresh Operation named after its code, with TrayQty 100 and one
            // product built from DetailName, OrderId and Cnt. The caller must already have checked
            // that the code exists in operations, because op is dereferenced without a null check
            // when routings and machines are filtered.
            sendOrderApsModel.Operation = new Operation();

            sendOrderApsModel.Operation.OperationName = sendOrderApsModel.OPCode;

            sendOrderApsModel.Operation.TrayQty = 100;

            sendOrderApsModel.Operation.Product = new OperationProduct();

            sendOrderApsModel.Operation.Product.ProductName = sendOrderApsModel.DetailName;

            sendOrderApsModel.Operation.Product.OrderName = sendOrderApsModel.OrderId;

            sendOrderApsModel.Operation.Product.ProductQuantity = sendOrderApsModel.Cnt;

            //当前工序
            var op = operations.FirstOrDefault(d => d.OPCode == sendOrderApsModel.OPCode);

            if (op != null)
            {
                var opId = op.Id;
                sendOrderApsModel.Operation.OperationId = opId.ToString();
            }

            // Steps on a preparation code are flagged IsMatPreparation.
            if (rawMaterialsCalculates != null && rawMaterialsCalculates.Count > 0 && rawMaterialsCalculates.Any(d => d.Opcode == sendOrderApsModel.OPCode))
            {
                sendOrderApsModel.Operation.IsMatPreparation = true;
            }

            // The process data is found by the model's Cpid, and the routing by that process data
            // plus the operation code; if either is missing the method aborts. The first matching
            // routing row is used.
            var processDataDto = standardProductProcessDataDtos.FirstOrDefault(d => d.ItemCode == sendOrderApsModel.Cpid);

            if (processDataDto == null)
            {

                throw new Exception(sendOrderApsModel.Cpid + " processData Is Null");
            }

            var productRoutings = standardProductRoutingDtos.Where(d => d.StandardProductProcessDataId == processDataDto.Id && d.OperationCode == op.OPCode).ToList();

            if (productRoutings == null || productRoutings.Count == 0)
            {
                throw new Exception("Erp编码:" + sendOrderApsModel.Cpid + "工序:" + sendOrderApsModel.OPCode + " productRoutings is Null ");
            }

            var productRouting = productRoutings.FirstOrDefault();

        

            //当前工序
            var machinesData = machines.Where(d => d.StandardOrderOperationId == op.Id).ToList();
            if (machinesData != null && machinesData.Count > 0)
            {
                sendOrderApsModel.Operation.operationResourceLoads = new List<OperationResourceLoad>();

                // Every bound machine gets a load with the same duration and operator values,
                // since both depend only on the routing and not on the machine.
                foreach (var item in machinesData)
                {
                    OperationResourceLoad operationResourceLoad = new OperationResourceLoad();

                    operationResourceLoad.MachineQuantity = 1;

                    if (productRouting != null)
                    {
                        // The routing's QuantitativeDataCode selects the quantitative row. Without
                        // a match, QuantitativeNo stays unset, the operator count is not set here,
                        // and only the clamp below adjusts the duration.
                        var quantifyData = productQuantitativeDataDtos.FirstOrDefault(v => v.Code == productRouting.QuantitativeDataCode);

                        if (quantifyData != null)
                        {
                            sendOrderApsModel.QuantitativeNo = productRouting.OperationCode;
                            decimal capacity = quantifyData.RatedQuantification;
                            // Duration is 3600 divided by RatedQuantification, truncated toward
                            // zero; for codes A, B and C it is the rated value itself, rounded by
                            // Convert.ToInt64. Example: rated 7 gives 514 for ordinary codes and 7
                            // for A. A rated value of 0 makes the decimal division throw
                            // DivideByZeroException.
                            decimal oper = Math.Truncate(3600 / capacity);
                            operationResourceLoad.OperationDuration = Convert.ToInt64(oper);
                            if (op.OPCode=="A"|| op.OPCode == "B" || op.OPCode == "C")
                            {
                               operationResourceLoad.OperationDuration = Convert.ToInt64(capacity);
                            }
                            // The operator quantity comes from WorksNumber of the same
                            // quantitative row.
                            operationResourceLoad.OperaterQuantity = quantifyData.WorksNumber;
                        }
                    }
                    else
                    {
                        operationResourceLoad.OperationDuration = 1;
                        operationResourceLoad.OperaterQuantity = 1;
                    }


                    operationResourceLoad.Machine = new OperationResource();
                    operationResourceLoad.Machine.OperationResourceId = item.Id.ToString();
                    operationResourceLoad.Machine.Name = item.MDCode;
                    // Operater is given an empty OperationResource; no id or name is set on it
                    // here.
                    operationResourceLoad.Operater = new OperationResource();
                    // A duration of zero or below is raised to 1. Example: rated value 5000
                    // truncates 0.72 to 0, which then becomes 1.
                    if (operationResourceLoad.OperationDuration<=0)
                    {
                        operationResourceLoad.OperationDuration = 1;
                    }
                    sendOrderApsModel.Operation.operationResourceLoads.Add(operationResourceLoad);

                }

            }
            #endregion

        }
    }
}
