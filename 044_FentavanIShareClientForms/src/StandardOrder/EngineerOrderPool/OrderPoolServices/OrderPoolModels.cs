using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Fentavan.APSModel.APSUtility;
using Fentavan.StandardOrder.MaterialPreparations;

namespace Fentavan.iShare.Client.Forms.StandardOrder.EngineerOrderPool.OrderPoolServices
{
    /// <summary>
    /// One operation of one part of an engineer order as it is sent to the APS solver: the part's line of the
    /// order (size, count, bar code, product), the operation on its routing with the ones before and after it,
    /// and the solver's operation built from it. A part that joins parts of the level below (MPE_TYPE one lower)
    /// keeps those parts' last operations in SubSendOrderApsModels and their codes in PreOpcodes.
    /// </summary>
    public class SendOrderApsModel
    {
        public Guid Id { get; set; }
        public string OrderId { get; set; }
        public string ProductName { get; set; }
        public string DetailName { get; set; }
        public string Barcode { get; set; }
        public string Cpid { get; set; }
        public string Partposstr { get; set; }
        public int MPE_TYPE { get; set; }
        public int Cnt { get; set; }
        public float Thk { get; set; }
        public float Width { get; set; }
        public float Length { get; set; }
        public string Routing { get; set; }
        public string OPCode { get; set; }
        public string OPName { get; set; }
        public Guid OperationId { get; set; }
        public string PreOpcode { get; set; }
        public string NextOpCode { get; set; }
        public List<string> PreOpcodes { get; set; }
        public string QuantitativeNo { get; set; }
        public Operation Operation { get; set; }
        public List<SendOrderApsModel> SubSendOrderApsModels { get; set; }
    }

    /// <summary>
    /// An operation of the order's routing with its place (SerialNo, from 1) in the sequence sent to the solver.
    /// </summary>
    public class SendOperation
    {
        public int SerialNo { get; set; }
        public Operation Operation { get; set; }
    }

    /// <summary>
    /// A part that a material preparation operation (PS#…) prepares stock for: its size, count, bar code and
    /// product.
    /// </summary>
    public class StockPreparation
    {
        public string OpCode { get; set; }
        public string ProductName { get; set; }
        public string Barcode { get; set; }
        public float Thk { get; set; }
        public float Width { get; set; }
        public float Length { get; set; }
        public int Cnt { get; set; }
    }

    /// <summary>
    /// A stock that a material preparation operation prepares: its code (the thickness and width of the parts
    /// cut from it, or the operation's code for raw material counted as a whole), the length or quantity to
    /// prepare, and the rated capacity of the operation per hour.
    /// </summary>
    public class OpDomain
    {
        public string opDominCode { get; set; }
        public double Length { get; set; }
        public decimal Capacity { get; set; }
    }

    /// <summary>
    /// 原料计算: the stock one material preparation operation of an order prepares. Its parts are added while
    /// the order's routings are read; CalculateProductionCapacity then sums what is to be prepared, one stock a
    /// thickness and width (the parts' length times their count), or the order's raw material quantity as one
    /// stock when no part is prepared, into the operation's products (opDomains) and material preparations.
    /// </summary>
    public class RawMaterialsCalculate
    {
        public Guid OpId { get; set; }
        public string Opcode { get; set; }
        public string OrderId { get; set; }

        /// <summary>The order's raw material quantity for the operation (its materials summed), 0 when it prepares parts.</summary>
        public decimal Quantity { get; set; }

        public List<StockPreparation> StockPreparations { get; } = new List<StockPreparation>();
        public List<OpDomain> opDomains { get; set; }
        public List<MaterialPreparationDto> MaterialPreparations { get; set; }

        public void Add(StockPreparation stockPreparation) => StockPreparations.Add(stockPreparation);

        /// <param name="capacity">the operation's rated quantity an hour</param>
        public void CalculateProductionCapacity(decimal capacity)
        {
            opDomains = StockPreparations
                .GroupBy(d => string.Format(CultureInfo.InvariantCulture, "{0}*{1}", d.Thk, d.Width))
                .Select(g => new OpDomain { opDominCode = g.Key, Length = g.Sum(d => (double)d.Length * d.Cnt), Capacity = capacity })
                .ToList();
            if (opDomains.Count == 0 && Quantity > 0)
            {
                opDomains.Add(new OpDomain { opDominCode = Opcode, Length = (double)Quantity, Capacity = capacity });
            }
            MaterialPreparations = opDomains
                .Select(d => new MaterialPreparationDto { OPCode = Opcode, OrderId = OrderId, Specifications = d.opDominCode, UnitCode = d.opDominCode == Opcode ? string.Empty : "mm" })
                .ToList();
        }
    }
}
