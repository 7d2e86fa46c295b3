namespace Fentavan.iShare.Client.Forms.SalesOrder.FormCustomize
{
    public partial class FormCustomizeDynamicDesigner
    {
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            this.mainRibbonControl = new global::DevExpress.XtraBars.Ribbon.RibbonControl();
            this.bbiSave = new global::DevExpress.XtraBars.BarButtonItem();
            this.bbiClose = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new global::DevExpress.XtraBars.BarButtonItem();
            this.mainRibbonPage = new global::DevExpress.XtraBars.Ribbon.RibbonPage();
            this.mainRibbonPageGroup = new global::DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.dataLayoutControl = new global::DevExpress.XtraDataLayout.DataLayoutControl();
            this.ParentSalesOrderIdTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.bindingSource = new global::System.Windows.Forms.BindingSource(this.components);
            this.WoodNetOrderIdTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.ERPOrderIdTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.OpenIdTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.ContactTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.CompnameTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.AddressTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.TelTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.OrderdateDateEdit = new global::DevExpress.XtraEditors.DateEdit();
            this.PaydateDateEdit = new global::DevExpress.XtraEditors.DateEdit();
            this.DeliveryDateDateEdit = new global::DevExpress.XtraEditors.DateEdit();
            this.SecondDeliveryDateDateEdit = new global::DevExpress.XtraEditors.DateEdit();
            this.DesignerTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.DesignTelTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.IsCloseFileCheckEdit = new global::DevExpress.XtraEditors.CheckEdit();
            this.CloseFileHanderTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.CloseFileDateDateEdit = new global::DevExpress.XtraEditors.DateEdit();
            this.WorkflowNodeNameTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.RoleGroupTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.CompleteStatusTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.DrawingsOrderTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.EffectDrawingTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.BillTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.RemittanceTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.ProductionStatusTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.TotalSumPriceTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.DifferencePriceTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.TotalSumSellPriceTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.TotalPriceTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.IsUrgentCheckEdit = new global::DevExpress.XtraEditors.CheckEdit();
            this.PaymanTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.PayTotalTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.PaymanTelTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.LogisticsTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.LogisticsTelTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.LogisticsSingleTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.SalesmanTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.ConsigneeTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.ShippingAddressTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.DeliveryWayTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.ActualDeliveryDateDateEdit = new global::DevExpress.XtraEditors.DateEdit();
            this.PayTypeTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.QuotationTypeTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.SalesDiscountTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.CostDiscountTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.LogisticsPriceTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.LogisticsCycleTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.RepeatTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.DecomposeTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.AuditorTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.QuoteTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.QuoteDescriptionTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.CustomerCodeTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.ConsigneePhoneTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.FinalPaymentNameTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.FinalPaymentTimeDateEdit = new global::DevExpress.XtraEditors.DateEdit();
            this.FinalPaymentTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.OrderCntTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.DesginIdTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.WorkflowFileTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.IsShipCheckEdit = new global::DevExpress.XtraEditors.CheckEdit();
            this.LockPeopleTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.NextCycleTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.IsImportConfirmedCheckEdit = new global::DevExpress.XtraEditors.CheckEdit();
            this.IsH5CheckEdit = new global::DevExpress.XtraEditors.CheckEdit();
            this.DiscountTotalTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.ParentOrderIdTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.TransferLockPeopleTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.TransferDateDateEdit = new global::DevExpress.XtraEditors.DateEdit();
            this.IsDesignerCheckEdit = new global::DevExpress.XtraEditors.CheckEdit();
            this.RemarkTextEdit = new global::DevExpress.XtraEditors.TextEdit();
            this.IsNextCheckEdit = new global::DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForParentSalesOrderId = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForWoodNetOrderId = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForERPOrderId = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOpenId = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForContact = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCompname = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAddress = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTel = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOrderdate = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPaydate = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDeliveryDate = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSecondDeliveryDate = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDesigner = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDesignTel = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsCloseFile = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCloseFileHander = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCloseFileDate = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForWorkflowNodeName = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRoleGroup = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCompleteStatus = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDrawingsOrder = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForEffectDrawing = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBill = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRemittance = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForProductionStatus = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTotalSumPrice = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDifferencePrice = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTotalSumSellPrice = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTotalPrice = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsUrgent = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPayman = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPayTotal = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPaymanTel = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForLogistics = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForLogisticsTel = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForLogisticsSingle = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSalesman = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForConsignee = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForShippingAddress = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDeliveryWay = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForActualDeliveryDate = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPayType = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForQuotationType = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSalesDiscount = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCostDiscount = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForLogisticsPrice = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForLogisticsCycle = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRepeat = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDecompose = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAuditor = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForQuote = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForQuoteDescription = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCustomerCode = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForConsigneePhone = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFinalPaymentName = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFinalPaymentTime = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFinalPayment = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOrderCnt = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDesginId = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForWorkflowFile = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsShip = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForLockPeople = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForNextCycle = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsImportConfirmed = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsH5 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDiscountTotal = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForParentOrderId = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTransferLockPeople = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTransferDate = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsDesigner = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRemark = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsNext = new global::DevExpress.XtraLayout.LayoutControlItem();
            ((global::System.ComponentModel.ISupportInitialize)(this.mainRibbonControl)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dataLayoutControl)).BeginInit();
            this.dataLayoutControl.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.ParentSalesOrderIdTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.WoodNetOrderIdTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ERPOrderIdTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.OpenIdTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ContactTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.CompnameTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.AddressTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.TelTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.OrderdateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.OrderdateDateEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.PaydateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.PaydateDateEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.DeliveryDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.DeliveryDateDateEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.SecondDeliveryDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.SecondDeliveryDateDateEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.DesignerTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.DesignTelTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.IsCloseFileCheckEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.CloseFileHanderTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.CloseFileDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.CloseFileDateDateEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.WorkflowNodeNameTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.RoleGroupTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.CompleteStatusTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.DrawingsOrderTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.EffectDrawingTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.BillTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.RemittanceTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ProductionStatusTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.TotalSumPriceTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.DifferencePriceTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.TotalSumSellPriceTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.TotalPriceTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.IsUrgentCheckEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.PaymanTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.PayTotalTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.PaymanTelTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.LogisticsTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.LogisticsTelTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.LogisticsSingleTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.SalesmanTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ConsigneeTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ShippingAddressTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.DeliveryWayTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ActualDeliveryDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ActualDeliveryDateDateEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.PayTypeTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.QuotationTypeTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.SalesDiscountTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.CostDiscountTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.LogisticsPriceTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.LogisticsCycleTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.RepeatTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.DecomposeTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.AuditorTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.QuoteTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.QuoteDescriptionTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.CustomerCodeTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ConsigneePhoneTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.FinalPaymentNameTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.FinalPaymentTimeDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.FinalPaymentTimeDateEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.FinalPaymentTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.OrderCntTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.DesginIdTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.WorkflowFileTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.IsShipCheckEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.LockPeopleTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.NextCycleTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.IsImportConfirmedCheckEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.IsH5CheckEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.DiscountTotalTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ParentOrderIdTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.TransferLockPeopleTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.TransferDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.TransferDateDateEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.IsDesignerCheckEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.RemarkTextEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.IsNextCheckEdit.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForParentSalesOrderId)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForWoodNetOrderId)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForERPOrderId)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForOpenId)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForContact)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForCompname)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForAddress)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForTel)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForOrderdate)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForPaydate)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForDeliveryDate)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForSecondDeliveryDate)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForDesigner)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForDesignTel)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForIsCloseFile)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForCloseFileHander)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForCloseFileDate)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForWorkflowNodeName)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForRoleGroup)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForCompleteStatus)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForDrawingsOrder)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForEffectDrawing)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForBill)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForRemittance)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForProductionStatus)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForTotalSumPrice)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForDifferencePrice)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForTotalSumSellPrice)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForTotalPrice)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForIsUrgent)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForPayman)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForPayTotal)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForPaymanTel)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForLogistics)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForLogisticsTel)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForLogisticsSingle)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForSalesman)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForConsignee)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForShippingAddress)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForDeliveryWay)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForActualDeliveryDate)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForPayType)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForQuotationType)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForSalesDiscount)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForCostDiscount)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForLogisticsPrice)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForLogisticsCycle)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForRepeat)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForDecompose)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForAuditor)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForQuote)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForQuoteDescription)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForCustomerCode)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForConsigneePhone)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForFinalPaymentName)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForFinalPaymentTime)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForFinalPayment)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForOrderCnt)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForDesginId)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForWorkflowFile)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForIsShip)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForLockPeople)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForNextCycle)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForIsImportConfirmed)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForIsH5)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForDiscountTotal)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForParentOrderId)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForTransferLockPeople)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForTransferDate)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForIsDesigner)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForRemark)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForIsNext)).BeginInit();
            this.SuspendLayout();
            // 
            // mainRibbonControl
            // 
            this.mainRibbonControl.DrawGroupCaptions = global::DevExpress.Utils.DefaultBoolean.False;
            this.mainRibbonControl.ExpandCollapseItem.Id = 0;
            this.mainRibbonControl.Items.AddRange(new global::DevExpress.XtraBars.BarItem[] {
            this.mainRibbonControl.ExpandCollapseItem,
            this.mainRibbonControl.SearchEditItem,
            this.bbiSave,
            this.bbiClose,
            this.barButtonItem1});
            this.mainRibbonControl.Location = new global::System.Drawing.Point(0, 0);
            this.mainRibbonControl.MaxItemId = 11;
            this.mainRibbonControl.Name = "mainRibbonControl";
            this.mainRibbonControl.Pages.AddRange(new global::DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.mainRibbonPage});
            this.mainRibbonControl.RibbonStyle = global::DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.mainRibbonControl.ShowApplicationButton = global::DevExpress.Utils.DefaultBoolean.False;
            this.mainRibbonControl.ShowPageHeadersMode = global::DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            this.mainRibbonControl.Size = new global::System.Drawing.Size(919, 115);
            this.mainRibbonControl.ToolbarLocation = global::DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // bbiSave
            // 
            this.bbiSave.Caption = "Save";
            this.bbiSave.Id = 2;
            this.bbiSave.ImageOptions.ImageUri.Uri = "Save";
            this.bbiSave.Name = "bbiSave";
            // 
            // bbiClose
            // 
            this.bbiClose.Caption = "Close";
            this.bbiClose.Id = 7;
            this.bbiClose.ImageOptions.ImageUri.Uri = "Close";
            this.bbiClose.Name = "bbiClose";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 10;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // mainRibbonPage
            // 
            this.mainRibbonPage.Groups.AddRange(new global::DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.mainRibbonPageGroup});
            this.mainRibbonPage.MergeOrder = 0;
            this.mainRibbonPage.Name = "mainRibbonPage";
            this.mainRibbonPage.Text = "Home";
            // 
            // mainRibbonPageGroup
            // 
            this.mainRibbonPageGroup.AllowTextClipping = false;
            this.mainRibbonPageGroup.CaptionButtonVisible = global::DevExpress.Utils.DefaultBoolean.False;
            this.mainRibbonPageGroup.ItemLinks.Add(this.bbiSave);
            this.mainRibbonPageGroup.ItemLinks.Add(this.bbiClose);
            this.mainRibbonPageGroup.Name = "mainRibbonPageGroup";
            this.mainRibbonPageGroup.Text = "Tasks";
            // 
            // dataLayoutControl
            // 
            this.dataLayoutControl.Controls.Add(this.ParentSalesOrderIdTextEdit);
            this.dataLayoutControl.Controls.Add(this.WoodNetOrderIdTextEdit);
            this.dataLayoutControl.Controls.Add(this.ERPOrderIdTextEdit);
            this.dataLayoutControl.Controls.Add(this.OpenIdTextEdit);
            this.dataLayoutControl.Controls.Add(this.ContactTextEdit);
            this.dataLayoutControl.Controls.Add(this.CompnameTextEdit);
            this.dataLayoutControl.Controls.Add(this.AddressTextEdit);
            this.dataLayoutControl.Controls.Add(this.TelTextEdit);
            this.dataLayoutControl.Controls.Add(this.OrderdateDateEdit);
            this.dataLayoutControl.Controls.Add(this.PaydateDateEdit);
            this.dataLayoutControl.Controls.Add(this.DeliveryDateDateEdit);
            this.dataLayoutControl.Controls.Add(this.SecondDeliveryDateDateEdit);
            this.dataLayoutControl.Controls.Add(this.DesignerTextEdit);
            this.dataLayoutControl.Controls.Add(this.DesignTelTextEdit);
            this.dataLayoutControl.Controls.Add(this.IsCloseFileCheckEdit);
            this.dataLayoutControl.Controls.Add(this.CloseFileHanderTextEdit);
            this.dataLayoutControl.Controls.Add(this.CloseFileDateDateEdit);
            this.dataLayoutControl.Controls.Add(this.WorkflowNodeNameTextEdit);
            this.dataLayoutControl.Controls.Add(this.RoleGroupTextEdit);
            this.dataLayoutControl.Controls.Add(this.CompleteStatusTextEdit);
            this.dataLayoutControl.Controls.Add(this.DrawingsOrderTextEdit);
            this.dataLayoutControl.Controls.Add(this.EffectDrawingTextEdit);
            this.dataLayoutControl.Controls.Add(this.BillTextEdit);
            this.dataLayoutControl.Controls.Add(this.RemittanceTextEdit);
            this.dataLayoutControl.Controls.Add(this.ProductionStatusTextEdit);
            this.dataLayoutControl.Controls.Add(this.TotalSumPriceTextEdit);
            this.dataLayoutControl.Controls.Add(this.DifferencePriceTextEdit);
            this.dataLayoutControl.Controls.Add(this.TotalSumSellPriceTextEdit);
            this.dataLayoutControl.Controls.Add(this.TotalPriceTextEdit);
            this.dataLayoutControl.Controls.Add(this.IsUrgentCheckEdit);
            this.dataLayoutControl.Controls.Add(this.PaymanTextEdit);
            this.dataLayoutControl.Controls.Add(this.PayTotalTextEdit);
            this.dataLayoutControl.Controls.Add(this.PaymanTelTextEdit);
            this.dataLayoutControl.Controls.Add(this.LogisticsTextEdit);
            this.dataLayoutControl.Controls.Add(this.LogisticsTelTextEdit);
            this.dataLayoutControl.Controls.Add(this.LogisticsSingleTextEdit);
            this.dataLayoutControl.Controls.Add(this.SalesmanTextEdit);
            this.dataLayoutControl.Controls.Add(this.ConsigneeTextEdit);
            this.dataLayoutControl.Controls.Add(this.ShippingAddressTextEdit);
            this.dataLayoutControl.Controls.Add(this.DeliveryWayTextEdit);
            this.dataLayoutControl.Controls.Add(this.ActualDeliveryDateDateEdit);
            this.dataLayoutControl.Controls.Add(this.PayTypeTextEdit);
            this.dataLayoutControl.Controls.Add(this.QuotationTypeTextEdit);
            this.dataLayoutControl.Controls.Add(this.SalesDiscountTextEdit);
            this.dataLayoutControl.Controls.Add(this.CostDiscountTextEdit);
            this.dataLayoutControl.Controls.Add(this.LogisticsPriceTextEdit);
            this.dataLayoutControl.Controls.Add(this.LogisticsCycleTextEdit);
            this.dataLayoutControl.Controls.Add(this.RepeatTextEdit);
            this.dataLayoutControl.Controls.Add(this.DecomposeTextEdit);
            this.dataLayoutControl.Controls.Add(this.AuditorTextEdit);
            this.dataLayoutControl.Controls.Add(this.QuoteTextEdit);
            this.dataLayoutControl.Controls.Add(this.QuoteDescriptionTextEdit);
            this.dataLayoutControl.Controls.Add(this.CustomerCodeTextEdit);
            this.dataLayoutControl.Controls.Add(this.ConsigneePhoneTextEdit);
            this.dataLayoutControl.Controls.Add(this.FinalPaymentNameTextEdit);
            this.dataLayoutControl.Controls.Add(this.FinalPaymentTimeDateEdit);
            this.dataLayoutControl.Controls.Add(this.FinalPaymentTextEdit);
            this.dataLayoutControl.Controls.Add(this.OrderCntTextEdit);
            this.dataLayoutControl.Controls.Add(this.DesginIdTextEdit);
            this.dataLayoutControl.Controls.Add(this.WorkflowFileTextEdit);
            this.dataLayoutControl.Controls.Add(this.IsShipCheckEdit);
            this.dataLayoutControl.Controls.Add(this.LockPeopleTextEdit);
            this.dataLayoutControl.Controls.Add(this.NextCycleTextEdit);
            this.dataLayoutControl.Controls.Add(this.IsImportConfirmedCheckEdit);
            this.dataLayoutControl.Controls.Add(this.IsH5CheckEdit);
            this.dataLayoutControl.Controls.Add(this.DiscountTotalTextEdit);
            this.dataLayoutControl.Controls.Add(this.ParentOrderIdTextEdit);
            this.dataLayoutControl.Controls.Add(this.TransferLockPeopleTextEdit);
            this.dataLayoutControl.Controls.Add(this.TransferDateDateEdit);
            this.dataLayoutControl.Controls.Add(this.IsDesignerCheckEdit);
            this.dataLayoutControl.Controls.Add(this.RemarkTextEdit);
            this.dataLayoutControl.Controls.Add(this.IsNextCheckEdit);
            this.dataLayoutControl.DataSource = this.bindingSource;
            this.dataLayoutControl.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl.Location = new global::System.Drawing.Point(0, 115);
            this.dataLayoutControl.Name = "dataLayoutControl";
            this.dataLayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new global::System.Drawing.Rectangle(1224, 430, 650, 400);
            this.dataLayoutControl.OptionsCustomizationForm.ShowPropertyGrid = true;
            this.dataLayoutControl.Root = this.layoutControlGroup1;
            this.dataLayoutControl.Size = new global::System.Drawing.Size(919, 625);
            this.dataLayoutControl.TabIndex = 4;
            this.dataLayoutControl.Text = "dataLayoutControl1";
            // 
            // ParentSalesOrderIdTextEdit
            // 
            this.ParentSalesOrderIdTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "ParentSalesOrderId", true));
            this.ParentSalesOrderIdTextEdit.Location = new global::System.Drawing.Point(135, 12);
            this.ParentSalesOrderIdTextEdit.MenuManager = this.mainRibbonControl;
            this.ParentSalesOrderIdTextEdit.Name = "ParentSalesOrderIdTextEdit";
            this.ParentSalesOrderIdTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.ParentSalesOrderIdTextEdit.StyleController = this.dataLayoutControl;
            this.ParentSalesOrderIdTextEdit.TabIndex = 4;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(global::Fentavan.iShare.Client.Forms.SalesOrder.FormCustomize.ViewModel.FormCustomizeUpdateModel);
            // 
            // WoodNetOrderIdTextEdit
            // 
            this.WoodNetOrderIdTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "WoodNetOrderId", true));
            this.WoodNetOrderIdTextEdit.Location = new global::System.Drawing.Point(135, 36);
            this.WoodNetOrderIdTextEdit.MenuManager = this.mainRibbonControl;
            this.WoodNetOrderIdTextEdit.Name = "WoodNetOrderIdTextEdit";
            this.WoodNetOrderIdTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.WoodNetOrderIdTextEdit.StyleController = this.dataLayoutControl;
            this.WoodNetOrderIdTextEdit.TabIndex = 5;
            // 
            // ERPOrderIdTextEdit
            // 
            this.ERPOrderIdTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "ERPOrderId", true));
            this.ERPOrderIdTextEdit.Location = new global::System.Drawing.Point(135, 60);
            this.ERPOrderIdTextEdit.MenuManager = this.mainRibbonControl;
            this.ERPOrderIdTextEdit.Name = "ERPOrderIdTextEdit";
            this.ERPOrderIdTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.ERPOrderIdTextEdit.StyleController = this.dataLayoutControl;
            this.ERPOrderIdTextEdit.TabIndex = 6;
            // 
            // OpenIdTextEdit
            // 
            this.OpenIdTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "OpenId", true));
            this.OpenIdTextEdit.Location = new global::System.Drawing.Point(135, 84);
            this.OpenIdTextEdit.MenuManager = this.mainRibbonControl;
            this.OpenIdTextEdit.Name = "OpenIdTextEdit";
            this.OpenIdTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.OpenIdTextEdit.StyleController = this.dataLayoutControl;
            this.OpenIdTextEdit.TabIndex = 7;
            // 
            // ContactTextEdit
            // 
            this.ContactTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "Contact", true));
            this.ContactTextEdit.Location = new global::System.Drawing.Point(135, 108);
            this.ContactTextEdit.MenuManager = this.mainRibbonControl;
            this.ContactTextEdit.Name = "ContactTextEdit";
            this.ContactTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.ContactTextEdit.StyleController = this.dataLayoutControl;
            this.ContactTextEdit.TabIndex = 8;
            // 
            // CompnameTextEdit
            // 
            this.CompnameTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "Compname", true));
            this.CompnameTextEdit.Location = new global::System.Drawing.Point(135, 132);
            this.CompnameTextEdit.MenuManager = this.mainRibbonControl;
            this.CompnameTextEdit.Name = "CompnameTextEdit";
            this.CompnameTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.CompnameTextEdit.StyleController = this.dataLayoutControl;
            this.CompnameTextEdit.TabIndex = 9;
            // 
            // AddressTextEdit
            // 
            this.AddressTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "Address", true));
            this.AddressTextEdit.Location = new global::System.Drawing.Point(135, 156);
            this.AddressTextEdit.MenuManager = this.mainRibbonControl;
            this.AddressTextEdit.Name = "AddressTextEdit";
            this.AddressTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.AddressTextEdit.StyleController = this.dataLayoutControl;
            this.AddressTextEdit.TabIndex = 10;
            // 
            // TelTextEdit
            // 
            this.TelTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "Tel", true));
            this.TelTextEdit.Location = new global::System.Drawing.Point(135, 180);
            this.TelTextEdit.MenuManager = this.mainRibbonControl;
            this.TelTextEdit.Name = "TelTextEdit";
            this.TelTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.TelTextEdit.StyleController = this.dataLayoutControl;
            this.TelTextEdit.TabIndex = 11;
            // 
            // OrderdateDateEdit
            // 
            this.OrderdateDateEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "Orderdate", true));
            this.OrderdateDateEdit.EditValue = null;
            this.OrderdateDateEdit.Location = new global::System.Drawing.Point(135, 204);
            this.OrderdateDateEdit.MenuManager = this.mainRibbonControl;
            this.OrderdateDateEdit.Name = "OrderdateDateEdit";
            this.OrderdateDateEdit.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.True;
            this.OrderdateDateEdit.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OrderdateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OrderdateDateEdit.Size = new global::System.Drawing.Size(755, 20);
            this.OrderdateDateEdit.StyleController = this.dataLayoutControl;
            this.OrderdateDateEdit.TabIndex = 12;
            // 
            // PaydateDateEdit
            // 
            this.PaydateDateEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "Paydate", true));
            this.PaydateDateEdit.EditValue = null;
            this.PaydateDateEdit.Location = new global::System.Drawing.Point(135, 228);
            this.PaydateDateEdit.MenuManager = this.mainRibbonControl;
            this.PaydateDateEdit.Name = "PaydateDateEdit";
            this.PaydateDateEdit.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.True;
            this.PaydateDateEdit.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PaydateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PaydateDateEdit.Size = new global::System.Drawing.Size(755, 20);
            this.PaydateDateEdit.StyleController = this.dataLayoutControl;
            this.PaydateDateEdit.TabIndex = 13;
            // 
            // DeliveryDateDateEdit
            // 
            this.DeliveryDateDateEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "DeliveryDate", true));
            this.DeliveryDateDateEdit.EditValue = null;
            this.DeliveryDateDateEdit.Location = new global::System.Drawing.Point(135, 252);
            this.DeliveryDateDateEdit.MenuManager = this.mainRibbonControl;
            this.DeliveryDateDateEdit.Name = "DeliveryDateDateEdit";
            this.DeliveryDateDateEdit.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.True;
            this.DeliveryDateDateEdit.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DeliveryDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DeliveryDateDateEdit.Size = new global::System.Drawing.Size(755, 20);
            this.DeliveryDateDateEdit.StyleController = this.dataLayoutControl;
            this.DeliveryDateDateEdit.TabIndex = 14;
            // 
            // SecondDeliveryDateDateEdit
            // 
            this.SecondDeliveryDateDateEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "SecondDeliveryDate", true));
            this.SecondDeliveryDateDateEdit.EditValue = null;
            this.SecondDeliveryDateDateEdit.Location = new global::System.Drawing.Point(135, 276);
            this.SecondDeliveryDateDateEdit.MenuManager = this.mainRibbonControl;
            this.SecondDeliveryDateDateEdit.Name = "SecondDeliveryDateDateEdit";
            this.SecondDeliveryDateDateEdit.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.True;
            this.SecondDeliveryDateDateEdit.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SecondDeliveryDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SecondDeliveryDateDateEdit.Size = new global::System.Drawing.Size(755, 20);
            this.SecondDeliveryDateDateEdit.StyleController = this.dataLayoutControl;
            this.SecondDeliveryDateDateEdit.TabIndex = 15;
            // 
            // DesignerTextEdit
            // 
            this.DesignerTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "Designer", true));
            this.DesignerTextEdit.Location = new global::System.Drawing.Point(135, 300);
            this.DesignerTextEdit.MenuManager = this.mainRibbonControl;
            this.DesignerTextEdit.Name = "DesignerTextEdit";
            this.DesignerTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.DesignerTextEdit.StyleController = this.dataLayoutControl;
            this.DesignerTextEdit.TabIndex = 16;
            // 
            // DesignTelTextEdit
            // 
            this.DesignTelTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "DesignTel", true));
            this.DesignTelTextEdit.Location = new global::System.Drawing.Point(135, 324);
            this.DesignTelTextEdit.MenuManager = this.mainRibbonControl;
            this.DesignTelTextEdit.Name = "DesignTelTextEdit";
            this.DesignTelTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.DesignTelTextEdit.StyleController = this.dataLayoutControl;
            this.DesignTelTextEdit.TabIndex = 17;
            // 
            // IsCloseFileCheckEdit
            // 
            this.IsCloseFileCheckEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "IsCloseFile", true));
            this.IsCloseFileCheckEdit.Location = new global::System.Drawing.Point(12, 348);
            this.IsCloseFileCheckEdit.MenuManager = this.mainRibbonControl;
            this.IsCloseFileCheckEdit.Name = "IsCloseFileCheckEdit";
            this.IsCloseFileCheckEdit.Properties.Caption = "Is Close File";
            this.IsCloseFileCheckEdit.Properties.GlyphAlignment = global::DevExpress.Utils.HorzAlignment.Default;
            this.IsCloseFileCheckEdit.Size = new global::System.Drawing.Size(878, 20);
            this.IsCloseFileCheckEdit.StyleController = this.dataLayoutControl;
            this.IsCloseFileCheckEdit.TabIndex = 18;
            // 
            // CloseFileHanderTextEdit
            // 
            this.CloseFileHanderTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "CloseFileHander", true));
            this.CloseFileHanderTextEdit.Location = new global::System.Drawing.Point(135, 372);
            this.CloseFileHanderTextEdit.MenuManager = this.mainRibbonControl;
            this.CloseFileHanderTextEdit.Name = "CloseFileHanderTextEdit";
            this.CloseFileHanderTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.CloseFileHanderTextEdit.StyleController = this.dataLayoutControl;
            this.CloseFileHanderTextEdit.TabIndex = 19;
            // 
            // CloseFileDateDateEdit
            // 
            this.CloseFileDateDateEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "CloseFileDate", true));
            this.CloseFileDateDateEdit.EditValue = null;
            this.CloseFileDateDateEdit.Location = new global::System.Drawing.Point(135, 396);
            this.CloseFileDateDateEdit.MenuManager = this.mainRibbonControl;
            this.CloseFileDateDateEdit.Name = "CloseFileDateDateEdit";
            this.CloseFileDateDateEdit.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.True;
            this.CloseFileDateDateEdit.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CloseFileDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CloseFileDateDateEdit.Size = new global::System.Drawing.Size(755, 20);
            this.CloseFileDateDateEdit.StyleController = this.dataLayoutControl;
            this.CloseFileDateDateEdit.TabIndex = 20;
            // 
            // WorkflowNodeNameTextEdit
            // 
            this.WorkflowNodeNameTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "WorkflowNodeName", true));
            this.WorkflowNodeNameTextEdit.Location = new global::System.Drawing.Point(135, 420);
            this.WorkflowNodeNameTextEdit.MenuManager = this.mainRibbonControl;
            this.WorkflowNodeNameTextEdit.Name = "WorkflowNodeNameTextEdit";
            this.WorkflowNodeNameTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.WorkflowNodeNameTextEdit.StyleController = this.dataLayoutControl;
            this.WorkflowNodeNameTextEdit.TabIndex = 21;
            // 
            // RoleGroupTextEdit
            // 
            this.RoleGroupTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "RoleGroup", true));
            this.RoleGroupTextEdit.Location = new global::System.Drawing.Point(135, 444);
            this.RoleGroupTextEdit.MenuManager = this.mainRibbonControl;
            this.RoleGroupTextEdit.Name = "RoleGroupTextEdit";
            this.RoleGroupTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.RoleGroupTextEdit.StyleController = this.dataLayoutControl;
            this.RoleGroupTextEdit.TabIndex = 22;
            // 
            // CompleteStatusTextEdit
            // 
            this.CompleteStatusTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "CompleteStatus", true));
            this.CompleteStatusTextEdit.Location = new global::System.Drawing.Point(135, 468);
            this.CompleteStatusTextEdit.MenuManager = this.mainRibbonControl;
            this.CompleteStatusTextEdit.Name = "CompleteStatusTextEdit";
            this.CompleteStatusTextEdit.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.True;
            this.CompleteStatusTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.CompleteStatusTextEdit.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.CompleteStatusTextEdit.Properties.Mask.EditMask = "N0";
            this.CompleteStatusTextEdit.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.CompleteStatusTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.CompleteStatusTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.CompleteStatusTextEdit.StyleController = this.dataLayoutControl;
            this.CompleteStatusTextEdit.TabIndex = 23;
            // 
            // DrawingsOrderTextEdit
            // 
            this.DrawingsOrderTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "DrawingsOrder", true));
            this.DrawingsOrderTextEdit.Location = new global::System.Drawing.Point(135, 492);
            this.DrawingsOrderTextEdit.MenuManager = this.mainRibbonControl;
            this.DrawingsOrderTextEdit.Name = "DrawingsOrderTextEdit";
            this.DrawingsOrderTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.DrawingsOrderTextEdit.StyleController = this.dataLayoutControl;
            this.DrawingsOrderTextEdit.TabIndex = 24;
            // 
            // EffectDrawingTextEdit
            // 
            this.EffectDrawingTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "EffectDrawing", true));
            this.EffectDrawingTextEdit.Location = new global::System.Drawing.Point(135, 516);
            this.EffectDrawingTextEdit.MenuManager = this.mainRibbonControl;
            this.EffectDrawingTextEdit.Name = "EffectDrawingTextEdit";
            this.EffectDrawingTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.EffectDrawingTextEdit.StyleController = this.dataLayoutControl;
            this.EffectDrawingTextEdit.TabIndex = 25;
            // 
            // BillTextEdit
            // 
            this.BillTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "Bill", true));
            this.BillTextEdit.Location = new global::System.Drawing.Point(135, 540);
            this.BillTextEdit.MenuManager = this.mainRibbonControl;
            this.BillTextEdit.Name = "BillTextEdit";
            this.BillTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.BillTextEdit.StyleController = this.dataLayoutControl;
            this.BillTextEdit.TabIndex = 26;
            // 
            // RemittanceTextEdit
            // 
            this.RemittanceTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "Remittance", true));
            this.RemittanceTextEdit.Location = new global::System.Drawing.Point(135, 564);
            this.RemittanceTextEdit.MenuManager = this.mainRibbonControl;
            this.RemittanceTextEdit.Name = "RemittanceTextEdit";
            this.RemittanceTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.RemittanceTextEdit.StyleController = this.dataLayoutControl;
            this.RemittanceTextEdit.TabIndex = 27;
            // 
            // ProductionStatusTextEdit
            // 
            this.ProductionStatusTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "ProductionStatus", true));
            this.ProductionStatusTextEdit.Location = new global::System.Drawing.Point(135, 588);
            this.ProductionStatusTextEdit.MenuManager = this.mainRibbonControl;
            this.ProductionStatusTextEdit.Name = "ProductionStatusTextEdit";
            this.ProductionStatusTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.ProductionStatusTextEdit.StyleController = this.dataLayoutControl;
            this.ProductionStatusTextEdit.TabIndex = 28;
            // 
            // TotalSumPriceTextEdit
            // 
            this.TotalSumPriceTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "TotalSumPrice", true));
            this.TotalSumPriceTextEdit.Location = new global::System.Drawing.Point(135, 612);
            this.TotalSumPriceTextEdit.MenuManager = this.mainRibbonControl;
            this.TotalSumPriceTextEdit.Name = "TotalSumPriceTextEdit";
            this.TotalSumPriceTextEdit.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.True;
            this.TotalSumPriceTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.TotalSumPriceTextEdit.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.TotalSumPriceTextEdit.Properties.Mask.EditMask = "G";
            this.TotalSumPriceTextEdit.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TotalSumPriceTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TotalSumPriceTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.TotalSumPriceTextEdit.StyleController = this.dataLayoutControl;
            this.TotalSumPriceTextEdit.TabIndex = 29;
            // 
            // DifferencePriceTextEdit
            // 
            this.DifferencePriceTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "DifferencePrice", true));
            this.DifferencePriceTextEdit.Location = new global::System.Drawing.Point(135, 636);
            this.DifferencePriceTextEdit.MenuManager = this.mainRibbonControl;
            this.DifferencePriceTextEdit.Name = "DifferencePriceTextEdit";
            this.DifferencePriceTextEdit.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.True;
            this.DifferencePriceTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.DifferencePriceTextEdit.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.DifferencePriceTextEdit.Properties.Mask.EditMask = "G";
            this.DifferencePriceTextEdit.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.DifferencePriceTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.DifferencePriceTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.DifferencePriceTextEdit.StyleController = this.dataLayoutControl;
            this.DifferencePriceTextEdit.TabIndex = 30;
            // 
            // TotalSumSellPriceTextEdit
            // 
            this.TotalSumSellPriceTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "TotalSumSellPrice", true));
            this.TotalSumSellPriceTextEdit.Location = new global::System.Drawing.Point(135, 660);
            this.TotalSumSellPriceTextEdit.MenuManager = this.mainRibbonControl;
            this.TotalSumSellPriceTextEdit.Name = "TotalSumSellPriceTextEdit";
            this.TotalSumSellPriceTextEdit.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.True;
            this.TotalSumSellPriceTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.TotalSumSellPriceTextEdit.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.TotalSumSellPriceTextEdit.Properties.Mask.EditMask = "G";
            this.TotalSumSellPriceTextEdit.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TotalSumSellPriceTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TotalSumSellPriceTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.TotalSumSellPriceTextEdit.StyleController = this.dataLayoutControl;
            this.TotalSumSellPriceTextEdit.TabIndex = 31;
            // 
            // TotalPriceTextEdit
            // 
            this.TotalPriceTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "TotalPrice", true));
            this.TotalPriceTextEdit.Location = new global::System.Drawing.Point(135, 684);
            this.TotalPriceTextEdit.MenuManager = this.mainRibbonControl;
            this.TotalPriceTextEdit.Name = "TotalPriceTextEdit";
            this.TotalPriceTextEdit.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.True;
            this.TotalPriceTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.TotalPriceTextEdit.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.TotalPriceTextEdit.Properties.Mask.EditMask = "G";
            this.TotalPriceTextEdit.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TotalPriceTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TotalPriceTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.TotalPriceTextEdit.StyleController = this.dataLayoutControl;
            this.TotalPriceTextEdit.TabIndex = 32;
            // 
            // IsUrgentCheckEdit
            // 
            this.IsUrgentCheckEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "IsUrgent", true));
            this.IsUrgentCheckEdit.Location = new global::System.Drawing.Point(12, 708);
            this.IsUrgentCheckEdit.MenuManager = this.mainRibbonControl;
            this.IsUrgentCheckEdit.Name = "IsUrgentCheckEdit";
            this.IsUrgentCheckEdit.Properties.Caption = "Is Urgent";
            this.IsUrgentCheckEdit.Properties.GlyphAlignment = global::DevExpress.Utils.HorzAlignment.Default;
            this.IsUrgentCheckEdit.Size = new global::System.Drawing.Size(878, 20);
            this.IsUrgentCheckEdit.StyleController = this.dataLayoutControl;
            this.IsUrgentCheckEdit.TabIndex = 33;
            // 
            // PaymanTextEdit
            // 
            this.PaymanTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "Payman", true));
            this.PaymanTextEdit.Location = new global::System.Drawing.Point(135, 732);
            this.PaymanTextEdit.MenuManager = this.mainRibbonControl;
            this.PaymanTextEdit.Name = "PaymanTextEdit";
            this.PaymanTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.PaymanTextEdit.StyleController = this.dataLayoutControl;
            this.PaymanTextEdit.TabIndex = 34;
            // 
            // PayTotalTextEdit
            // 
            this.PayTotalTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "PayTotal", true));
            this.PayTotalTextEdit.Location = new global::System.Drawing.Point(135, 756);
            this.PayTotalTextEdit.MenuManager = this.mainRibbonControl;
            this.PayTotalTextEdit.Name = "PayTotalTextEdit";
            this.PayTotalTextEdit.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.True;
            this.PayTotalTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.PayTotalTextEdit.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.PayTotalTextEdit.Properties.Mask.EditMask = "G";
            this.PayTotalTextEdit.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.PayTotalTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.PayTotalTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.PayTotalTextEdit.StyleController = this.dataLayoutControl;
            this.PayTotalTextEdit.TabIndex = 35;
            // 
            // PaymanTelTextEdit
            // 
            this.PaymanTelTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "PaymanTel", true));
            this.PaymanTelTextEdit.Location = new global::System.Drawing.Point(135, 780);
            this.PaymanTelTextEdit.MenuManager = this.mainRibbonControl;
            this.PaymanTelTextEdit.Name = "PaymanTelTextEdit";
            this.PaymanTelTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.PaymanTelTextEdit.StyleController = this.dataLayoutControl;
            this.PaymanTelTextEdit.TabIndex = 36;
            // 
            // LogisticsTextEdit
            // 
            this.LogisticsTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "Logistics", true));
            this.LogisticsTextEdit.Location = new global::System.Drawing.Point(135, 804);
            this.LogisticsTextEdit.MenuManager = this.mainRibbonControl;
            this.LogisticsTextEdit.Name = "LogisticsTextEdit";
            this.LogisticsTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.LogisticsTextEdit.StyleController = this.dataLayoutControl;
            this.LogisticsTextEdit.TabIndex = 37;
            // 
            // LogisticsTelTextEdit
            // 
            this.LogisticsTelTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "LogisticsTel", true));
            this.LogisticsTelTextEdit.Location = new global::System.Drawing.Point(135, 828);
            this.LogisticsTelTextEdit.MenuManager = this.mainRibbonControl;
            this.LogisticsTelTextEdit.Name = "LogisticsTelTextEdit";
            this.LogisticsTelTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.LogisticsTelTextEdit.StyleController = this.dataLayoutControl;
            this.LogisticsTelTextEdit.TabIndex = 38;
            // 
            // LogisticsSingleTextEdit
            // 
            this.LogisticsSingleTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "LogisticsSingle", true));
            this.LogisticsSingleTextEdit.Location = new global::System.Drawing.Point(135, 852);
            this.LogisticsSingleTextEdit.MenuManager = this.mainRibbonControl;
            this.LogisticsSingleTextEdit.Name = "LogisticsSingleTextEdit";
            this.LogisticsSingleTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.LogisticsSingleTextEdit.StyleController = this.dataLayoutControl;
            this.LogisticsSingleTextEdit.TabIndex = 39;
            // 
            // SalesmanTextEdit
            // 
            this.SalesmanTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "Salesman", true));
            this.SalesmanTextEdit.Location = new global::System.Drawing.Point(135, 876);
            this.SalesmanTextEdit.MenuManager = this.mainRibbonControl;
            this.SalesmanTextEdit.Name = "SalesmanTextEdit";
            this.SalesmanTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.SalesmanTextEdit.StyleController = this.dataLayoutControl;
            this.SalesmanTextEdit.TabIndex = 40;
            // 
            // ConsigneeTextEdit
            // 
            this.ConsigneeTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "Consignee", true));
            this.ConsigneeTextEdit.Location = new global::System.Drawing.Point(135, 900);
            this.ConsigneeTextEdit.MenuManager = this.mainRibbonControl;
            this.ConsigneeTextEdit.Name = "ConsigneeTextEdit";
            this.ConsigneeTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.ConsigneeTextEdit.StyleController = this.dataLayoutControl;
            this.ConsigneeTextEdit.TabIndex = 41;
            // 
            // ShippingAddressTextEdit
            // 
            this.ShippingAddressTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "ShippingAddress", true));
            this.ShippingAddressTextEdit.Location = new global::System.Drawing.Point(135, 924);
            this.ShippingAddressTextEdit.MenuManager = this.mainRibbonControl;
            this.ShippingAddressTextEdit.Name = "ShippingAddressTextEdit";
            this.ShippingAddressTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.ShippingAddressTextEdit.StyleController = this.dataLayoutControl;
            this.ShippingAddressTextEdit.TabIndex = 42;
            // 
            // DeliveryWayTextEdit
            // 
            this.DeliveryWayTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "DeliveryWay", true));
            this.DeliveryWayTextEdit.Location = new global::System.Drawing.Point(135, 948);
            this.DeliveryWayTextEdit.MenuManager = this.mainRibbonControl;
            this.DeliveryWayTextEdit.Name = "DeliveryWayTextEdit";
            this.DeliveryWayTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.DeliveryWayTextEdit.StyleController = this.dataLayoutControl;
            this.DeliveryWayTextEdit.TabIndex = 43;
            // 
            // ActualDeliveryDateDateEdit
            // 
            this.ActualDeliveryDateDateEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "ActualDeliveryDate", true));
            this.ActualDeliveryDateDateEdit.EditValue = null;
            this.ActualDeliveryDateDateEdit.Location = new global::System.Drawing.Point(135, 972);
            this.ActualDeliveryDateDateEdit.MenuManager = this.mainRibbonControl;
            this.ActualDeliveryDateDateEdit.Name = "ActualDeliveryDateDateEdit";
            this.ActualDeliveryDateDateEdit.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.True;
            this.ActualDeliveryDateDateEdit.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ActualDeliveryDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ActualDeliveryDateDateEdit.Size = new global::System.Drawing.Size(755, 20);
            this.ActualDeliveryDateDateEdit.StyleController = this.dataLayoutControl;
            this.ActualDeliveryDateDateEdit.TabIndex = 44;
            // 
            // PayTypeTextEdit
            // 
            this.PayTypeTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "PayType", true));
            this.PayTypeTextEdit.Location = new global::System.Drawing.Point(135, 996);
            this.PayTypeTextEdit.MenuManager = this.mainRibbonControl;
            this.PayTypeTextEdit.Name = "PayTypeTextEdit";
            this.PayTypeTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.PayTypeTextEdit.StyleController = this.dataLayoutControl;
            this.PayTypeTextEdit.TabIndex = 45;
            // 
            // QuotationTypeTextEdit
            // 
            this.QuotationTypeTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "QuotationType", true));
            this.QuotationTypeTextEdit.Location = new global::System.Drawing.Point(135, 1020);
            this.QuotationTypeTextEdit.MenuManager = this.mainRibbonControl;
            this.QuotationTypeTextEdit.Name = "QuotationTypeTextEdit";
            this.QuotationTypeTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.QuotationTypeTextEdit.StyleController = this.dataLayoutControl;
            this.QuotationTypeTextEdit.TabIndex = 46;
            // 
            // SalesDiscountTextEdit
            // 
            this.SalesDiscountTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "SalesDiscount", true));
            this.SalesDiscountTextEdit.Location = new global::System.Drawing.Point(135, 1044);
            this.SalesDiscountTextEdit.MenuManager = this.mainRibbonControl;
            this.SalesDiscountTextEdit.Name = "SalesDiscountTextEdit";
            this.SalesDiscountTextEdit.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.True;
            this.SalesDiscountTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.SalesDiscountTextEdit.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.SalesDiscountTextEdit.Properties.Mask.EditMask = "G";
            this.SalesDiscountTextEdit.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.SalesDiscountTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.SalesDiscountTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.SalesDiscountTextEdit.StyleController = this.dataLayoutControl;
            this.SalesDiscountTextEdit.TabIndex = 47;
            // 
            // CostDiscountTextEdit
            // 
            this.CostDiscountTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "CostDiscount", true));
            this.CostDiscountTextEdit.Location = new global::System.Drawing.Point(135, 1068);
            this.CostDiscountTextEdit.MenuManager = this.mainRibbonControl;
            this.CostDiscountTextEdit.Name = "CostDiscountTextEdit";
            this.CostDiscountTextEdit.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.True;
            this.CostDiscountTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.CostDiscountTextEdit.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.CostDiscountTextEdit.Properties.Mask.EditMask = "G";
            this.CostDiscountTextEdit.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.CostDiscountTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.CostDiscountTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.CostDiscountTextEdit.StyleController = this.dataLayoutControl;
            this.CostDiscountTextEdit.TabIndex = 48;
            // 
            // LogisticsPriceTextEdit
            // 
            this.LogisticsPriceTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "LogisticsPrice", true));
            this.LogisticsPriceTextEdit.Location = new global::System.Drawing.Point(135, 1092);
            this.LogisticsPriceTextEdit.MenuManager = this.mainRibbonControl;
            this.LogisticsPriceTextEdit.Name = "LogisticsPriceTextEdit";
            this.LogisticsPriceTextEdit.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.True;
            this.LogisticsPriceTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.LogisticsPriceTextEdit.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.LogisticsPriceTextEdit.Properties.Mask.EditMask = "G";
            this.LogisticsPriceTextEdit.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.LogisticsPriceTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.LogisticsPriceTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.LogisticsPriceTextEdit.StyleController = this.dataLayoutControl;
            this.LogisticsPriceTextEdit.TabIndex = 49;
            // 
            // LogisticsCycleTextEdit
            // 
            this.LogisticsCycleTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "LogisticsCycle", true));
            this.LogisticsCycleTextEdit.Location = new global::System.Drawing.Point(135, 1116);
            this.LogisticsCycleTextEdit.MenuManager = this.mainRibbonControl;
            this.LogisticsCycleTextEdit.Name = "LogisticsCycleTextEdit";
            this.LogisticsCycleTextEdit.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.True;
            this.LogisticsCycleTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.LogisticsCycleTextEdit.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.LogisticsCycleTextEdit.Properties.Mask.EditMask = "F";
            this.LogisticsCycleTextEdit.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.LogisticsCycleTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.LogisticsCycleTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.LogisticsCycleTextEdit.StyleController = this.dataLayoutControl;
            this.LogisticsCycleTextEdit.TabIndex = 50;
            // 
            // RepeatTextEdit
            // 
            this.RepeatTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "Repeat", true));
            this.RepeatTextEdit.Location = new global::System.Drawing.Point(135, 1140);
            this.RepeatTextEdit.MenuManager = this.mainRibbonControl;
            this.RepeatTextEdit.Name = "RepeatTextEdit";
            this.RepeatTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.RepeatTextEdit.StyleController = this.dataLayoutControl;
            this.RepeatTextEdit.TabIndex = 51;
            // 
            // DecomposeTextEdit
            // 
            this.DecomposeTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "Decompose", true));
            this.DecomposeTextEdit.Location = new global::System.Drawing.Point(135, 1164);
            this.DecomposeTextEdit.MenuManager = this.mainRibbonControl;
            this.DecomposeTextEdit.Name = "DecomposeTextEdit";
            this.DecomposeTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.DecomposeTextEdit.StyleController = this.dataLayoutControl;
            this.DecomposeTextEdit.TabIndex = 52;
            // 
            // AuditorTextEdit
            // 
            this.AuditorTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "Auditor", true));
            this.AuditorTextEdit.Location = new global::System.Drawing.Point(135, 1188);
            this.AuditorTextEdit.MenuManager = this.mainRibbonControl;
            this.AuditorTextEdit.Name = "AuditorTextEdit";
            this.AuditorTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.AuditorTextEdit.StyleController = this.dataLayoutControl;
            this.AuditorTextEdit.TabIndex = 53;
            // 
            // QuoteTextEdit
            // 
            this.QuoteTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "Quote", true));
            this.QuoteTextEdit.Location = new global::System.Drawing.Point(135, 1212);
            this.QuoteTextEdit.MenuManager = this.mainRibbonControl;
            this.QuoteTextEdit.Name = "QuoteTextEdit";
            this.QuoteTextEdit.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.True;
            this.QuoteTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.QuoteTextEdit.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.QuoteTextEdit.Properties.Mask.EditMask = "N0";
            this.QuoteTextEdit.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.QuoteTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.QuoteTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.QuoteTextEdit.StyleController = this.dataLayoutControl;
            this.QuoteTextEdit.TabIndex = 54;
            // 
            // QuoteDescriptionTextEdit
            // 
            this.QuoteDescriptionTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "QuoteDescription", true));
            this.QuoteDescriptionTextEdit.Location = new global::System.Drawing.Point(135, 1236);
            this.QuoteDescriptionTextEdit.MenuManager = this.mainRibbonControl;
            this.QuoteDescriptionTextEdit.Name = "QuoteDescriptionTextEdit";
            this.QuoteDescriptionTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.QuoteDescriptionTextEdit.StyleController = this.dataLayoutControl;
            this.QuoteDescriptionTextEdit.TabIndex = 55;
            // 
            // CustomerCodeTextEdit
            // 
            this.CustomerCodeTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "CustomerCode", true));
            this.CustomerCodeTextEdit.Location = new global::System.Drawing.Point(135, 1260);
            this.CustomerCodeTextEdit.MenuManager = this.mainRibbonControl;
            this.CustomerCodeTextEdit.Name = "CustomerCodeTextEdit";
            this.CustomerCodeTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.CustomerCodeTextEdit.StyleController = this.dataLayoutControl;
            this.CustomerCodeTextEdit.TabIndex = 56;
            // 
            // ConsigneePhoneTextEdit
            // 
            this.ConsigneePhoneTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "ConsigneePhone", true));
            this.ConsigneePhoneTextEdit.Location = new global::System.Drawing.Point(135, 1284);
            this.ConsigneePhoneTextEdit.MenuManager = this.mainRibbonControl;
            this.ConsigneePhoneTextEdit.Name = "ConsigneePhoneTextEdit";
            this.ConsigneePhoneTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.ConsigneePhoneTextEdit.StyleController = this.dataLayoutControl;
            this.ConsigneePhoneTextEdit.TabIndex = 57;
            // 
            // FinalPaymentNameTextEdit
            // 
            this.FinalPaymentNameTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "FinalPaymentName", true));
            this.FinalPaymentNameTextEdit.Location = new global::System.Drawing.Point(135, 1308);
            this.FinalPaymentNameTextEdit.MenuManager = this.mainRibbonControl;
            this.FinalPaymentNameTextEdit.Name = "FinalPaymentNameTextEdit";
            this.FinalPaymentNameTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.FinalPaymentNameTextEdit.StyleController = this.dataLayoutControl;
            this.FinalPaymentNameTextEdit.TabIndex = 58;
            // 
            // FinalPaymentTimeDateEdit
            // 
            this.FinalPaymentTimeDateEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "FinalPaymentTime", true));
            this.FinalPaymentTimeDateEdit.EditValue = null;
            this.FinalPaymentTimeDateEdit.Location = new global::System.Drawing.Point(135, 1332);
            this.FinalPaymentTimeDateEdit.MenuManager = this.mainRibbonControl;
            this.FinalPaymentTimeDateEdit.Name = "FinalPaymentTimeDateEdit";
            this.FinalPaymentTimeDateEdit.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.True;
            this.FinalPaymentTimeDateEdit.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FinalPaymentTimeDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FinalPaymentTimeDateEdit.Size = new global::System.Drawing.Size(755, 20);
            this.FinalPaymentTimeDateEdit.StyleController = this.dataLayoutControl;
            this.FinalPaymentTimeDateEdit.TabIndex = 59;
            // 
            // FinalPaymentTextEdit
            // 
            this.FinalPaymentTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "FinalPayment", true));
            this.FinalPaymentTextEdit.Location = new global::System.Drawing.Point(135, 1356);
            this.FinalPaymentTextEdit.MenuManager = this.mainRibbonControl;
            this.FinalPaymentTextEdit.Name = "FinalPaymentTextEdit";
            this.FinalPaymentTextEdit.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.True;
            this.FinalPaymentTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.FinalPaymentTextEdit.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.FinalPaymentTextEdit.Properties.Mask.EditMask = "G";
            this.FinalPaymentTextEdit.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.FinalPaymentTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.FinalPaymentTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.FinalPaymentTextEdit.StyleController = this.dataLayoutControl;
            this.FinalPaymentTextEdit.TabIndex = 60;
            // 
            // OrderCntTextEdit
            // 
            this.OrderCntTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "OrderCnt", true));
            this.OrderCntTextEdit.Location = new global::System.Drawing.Point(135, 1380);
            this.OrderCntTextEdit.MenuManager = this.mainRibbonControl;
            this.OrderCntTextEdit.Name = "OrderCntTextEdit";
            this.OrderCntTextEdit.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.True;
            this.OrderCntTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OrderCntTextEdit.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.OrderCntTextEdit.Properties.Mask.EditMask = "N0";
            this.OrderCntTextEdit.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OrderCntTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OrderCntTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.OrderCntTextEdit.StyleController = this.dataLayoutControl;
            this.OrderCntTextEdit.TabIndex = 61;
            // 
            // DesginIdTextEdit
            // 
            this.DesginIdTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "DesginId", true));
            this.DesginIdTextEdit.Location = new global::System.Drawing.Point(135, 1404);
            this.DesginIdTextEdit.MenuManager = this.mainRibbonControl;
            this.DesginIdTextEdit.Name = "DesginIdTextEdit";
            this.DesginIdTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.DesginIdTextEdit.StyleController = this.dataLayoutControl;
            this.DesginIdTextEdit.TabIndex = 62;
            // 
            // WorkflowFileTextEdit
            // 
            this.WorkflowFileTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "WorkflowFile", true));
            this.WorkflowFileTextEdit.Location = new global::System.Drawing.Point(135, 1428);
            this.WorkflowFileTextEdit.MenuManager = this.mainRibbonControl;
            this.WorkflowFileTextEdit.Name = "WorkflowFileTextEdit";
            this.WorkflowFileTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.WorkflowFileTextEdit.StyleController = this.dataLayoutControl;
            this.WorkflowFileTextEdit.TabIndex = 63;
            // 
            // IsShipCheckEdit
            // 
            this.IsShipCheckEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "IsShip", true));
            this.IsShipCheckEdit.Location = new global::System.Drawing.Point(12, 1452);
            this.IsShipCheckEdit.MenuManager = this.mainRibbonControl;
            this.IsShipCheckEdit.Name = "IsShipCheckEdit";
            this.IsShipCheckEdit.Properties.Caption = "Is Ship";
            this.IsShipCheckEdit.Properties.GlyphAlignment = global::DevExpress.Utils.HorzAlignment.Default;
            this.IsShipCheckEdit.Size = new global::System.Drawing.Size(878, 20);
            this.IsShipCheckEdit.StyleController = this.dataLayoutControl;
            this.IsShipCheckEdit.TabIndex = 64;
            // 
            // LockPeopleTextEdit
            // 
            this.LockPeopleTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "LockPeople", true));
            this.LockPeopleTextEdit.Location = new global::System.Drawing.Point(135, 1476);
            this.LockPeopleTextEdit.MenuManager = this.mainRibbonControl;
            this.LockPeopleTextEdit.Name = "LockPeopleTextEdit";
            this.LockPeopleTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.LockPeopleTextEdit.StyleController = this.dataLayoutControl;
            this.LockPeopleTextEdit.TabIndex = 65;
            // 
            // NextCycleTextEdit
            // 
            this.NextCycleTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "NextCycle", true));
            this.NextCycleTextEdit.Location = new global::System.Drawing.Point(135, 1500);
            this.NextCycleTextEdit.MenuManager = this.mainRibbonControl;
            this.NextCycleTextEdit.Name = "NextCycleTextEdit";
            this.NextCycleTextEdit.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.True;
            this.NextCycleTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.NextCycleTextEdit.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.NextCycleTextEdit.Properties.Mask.EditMask = "G";
            this.NextCycleTextEdit.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.NextCycleTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.NextCycleTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.NextCycleTextEdit.StyleController = this.dataLayoutControl;
            this.NextCycleTextEdit.TabIndex = 66;
            // 
            // IsImportConfirmedCheckEdit
            // 
            this.IsImportConfirmedCheckEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "IsImportConfirmed", true));
            this.IsImportConfirmedCheckEdit.Location = new global::System.Drawing.Point(12, 1524);
            this.IsImportConfirmedCheckEdit.MenuManager = this.mainRibbonControl;
            this.IsImportConfirmedCheckEdit.Name = "IsImportConfirmedCheckEdit";
            this.IsImportConfirmedCheckEdit.Properties.Caption = "Is Import Confirmed";
            this.IsImportConfirmedCheckEdit.Properties.GlyphAlignment = global::DevExpress.Utils.HorzAlignment.Default;
            this.IsImportConfirmedCheckEdit.Size = new global::System.Drawing.Size(878, 20);
            this.IsImportConfirmedCheckEdit.StyleController = this.dataLayoutControl;
            this.IsImportConfirmedCheckEdit.TabIndex = 67;
            // 
            // IsH5CheckEdit
            // 
            this.IsH5CheckEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "IsH5", true));
            this.IsH5CheckEdit.Location = new global::System.Drawing.Point(12, 1548);
            this.IsH5CheckEdit.MenuManager = this.mainRibbonControl;
            this.IsH5CheckEdit.Name = "IsH5CheckEdit";
            this.IsH5CheckEdit.Properties.Caption = "Is H5";
            this.IsH5CheckEdit.Properties.GlyphAlignment = global::DevExpress.Utils.HorzAlignment.Default;
            this.IsH5CheckEdit.Size = new global::System.Drawing.Size(878, 20);
            this.IsH5CheckEdit.StyleController = this.dataLayoutControl;
            this.IsH5CheckEdit.TabIndex = 68;
            // 
            // DiscountTotalTextEdit
            // 
            this.DiscountTotalTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "DiscountTotal", true));
            this.DiscountTotalTextEdit.Location = new global::System.Drawing.Point(135, 1572);
            this.DiscountTotalTextEdit.MenuManager = this.mainRibbonControl;
            this.DiscountTotalTextEdit.Name = "DiscountTotalTextEdit";
            this.DiscountTotalTextEdit.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.True;
            this.DiscountTotalTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.DiscountTotalTextEdit.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.DiscountTotalTextEdit.Properties.Mask.EditMask = "G";
            this.DiscountTotalTextEdit.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.DiscountTotalTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.DiscountTotalTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.DiscountTotalTextEdit.StyleController = this.dataLayoutControl;
            this.DiscountTotalTextEdit.TabIndex = 69;
            // 
            // ParentOrderIdTextEdit
            // 
            this.ParentOrderIdTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "ParentOrderId", true));
            this.ParentOrderIdTextEdit.Location = new global::System.Drawing.Point(135, 1596);
            this.ParentOrderIdTextEdit.MenuManager = this.mainRibbonControl;
            this.ParentOrderIdTextEdit.Name = "ParentOrderIdTextEdit";
            this.ParentOrderIdTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.ParentOrderIdTextEdit.StyleController = this.dataLayoutControl;
            this.ParentOrderIdTextEdit.TabIndex = 70;
            // 
            // TransferLockPeopleTextEdit
            // 
            this.TransferLockPeopleTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "TransferLockPeople", true));
            this.TransferLockPeopleTextEdit.Location = new global::System.Drawing.Point(135, 1620);
            this.TransferLockPeopleTextEdit.MenuManager = this.mainRibbonControl;
            this.TransferLockPeopleTextEdit.Name = "TransferLockPeopleTextEdit";
            this.TransferLockPeopleTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.TransferLockPeopleTextEdit.StyleController = this.dataLayoutControl;
            this.TransferLockPeopleTextEdit.TabIndex = 71;
            // 
            // TransferDateDateEdit
            // 
            this.TransferDateDateEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "TransferDate", true));
            this.TransferDateDateEdit.EditValue = null;
            this.TransferDateDateEdit.Location = new global::System.Drawing.Point(135, 1644);
            this.TransferDateDateEdit.MenuManager = this.mainRibbonControl;
            this.TransferDateDateEdit.Name = "TransferDateDateEdit";
            this.TransferDateDateEdit.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.True;
            this.TransferDateDateEdit.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TransferDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TransferDateDateEdit.Size = new global::System.Drawing.Size(755, 20);
            this.TransferDateDateEdit.StyleController = this.dataLayoutControl;
            this.TransferDateDateEdit.TabIndex = 72;
            // 
            // IsDesignerCheckEdit
            // 
            this.IsDesignerCheckEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "IsDesigner", true));
            this.IsDesignerCheckEdit.Location = new global::System.Drawing.Point(12, 1668);
            this.IsDesignerCheckEdit.MenuManager = this.mainRibbonControl;
            this.IsDesignerCheckEdit.Name = "IsDesignerCheckEdit";
            this.IsDesignerCheckEdit.Properties.Caption = "Is Designer";
            this.IsDesignerCheckEdit.Properties.GlyphAlignment = global::DevExpress.Utils.HorzAlignment.Default;
            this.IsDesignerCheckEdit.Size = new global::System.Drawing.Size(878, 20);
            this.IsDesignerCheckEdit.StyleController = this.dataLayoutControl;
            this.IsDesignerCheckEdit.TabIndex = 73;
            // 
            // RemarkTextEdit
            // 
            this.RemarkTextEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "Remark", true));
            this.RemarkTextEdit.Location = new global::System.Drawing.Point(135, 1692);
            this.RemarkTextEdit.MenuManager = this.mainRibbonControl;
            this.RemarkTextEdit.Name = "RemarkTextEdit";
            this.RemarkTextEdit.Size = new global::System.Drawing.Size(755, 20);
            this.RemarkTextEdit.StyleController = this.dataLayoutControl;
            this.RemarkTextEdit.TabIndex = 74;
            // 
            // IsNextCheckEdit
            // 
            this.IsNextCheckEdit.DataBindings.Add(new global::System.Windows.Forms.Binding("EditValue", this.bindingSource, "IsNext", true));
            this.IsNextCheckEdit.Location = new global::System.Drawing.Point(12, 1716);
            this.IsNextCheckEdit.MenuManager = this.mainRibbonControl;
            this.IsNextCheckEdit.Name = "IsNextCheckEdit";
            this.IsNextCheckEdit.Properties.Caption = "Is Next";
            this.IsNextCheckEdit.Properties.GlyphAlignment = global::DevExpress.Utils.HorzAlignment.Default;
            this.IsNextCheckEdit.Size = new global::System.Drawing.Size(878, 20);
            this.IsNextCheckEdit.StyleController = this.dataLayoutControl;
            this.IsNextCheckEdit.TabIndex = 75;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = global::DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new global::System.Drawing.Size(902, 1748);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForParentSalesOrderId,
            this.ItemForWoodNetOrderId,
            this.ItemForERPOrderId,
            this.ItemForOpenId,
            this.ItemForContact,
            this.ItemForCompname,
            this.ItemForAddress,
            this.ItemForTel,
            this.ItemForOrderdate,
            this.ItemForPaydate,
            this.ItemForDeliveryDate,
            this.ItemForSecondDeliveryDate,
            this.ItemForDesigner,
            this.ItemForDesignTel,
            this.ItemForIsCloseFile,
            this.ItemForCloseFileHander,
            this.ItemForCloseFileDate,
            this.ItemForWorkflowNodeName,
            this.ItemForRoleGroup,
            this.ItemForCompleteStatus,
            this.ItemForDrawingsOrder,
            this.ItemForEffectDrawing,
            this.ItemForBill,
            this.ItemForRemittance,
            this.ItemForProductionStatus,
            this.ItemForTotalSumPrice,
            this.ItemForDifferencePrice,
            this.ItemForTotalSumSellPrice,
            this.ItemForTotalPrice,
            this.ItemForIsUrgent,
            this.ItemForPayman,
            this.ItemForPayTotal,
            this.ItemForPaymanTel,
            this.ItemForLogistics,
            this.ItemForLogisticsTel,
            this.ItemForLogisticsSingle,
            this.ItemForSalesman,
            this.ItemForConsignee,
            this.ItemForShippingAddress,
            this.ItemForDeliveryWay,
            this.ItemForActualDeliveryDate,
            this.ItemForPayType,
            this.ItemForQuotationType,
            this.ItemForSalesDiscount,
            this.ItemForCostDiscount,
            this.ItemForLogisticsPrice,
            this.ItemForLogisticsCycle,
            this.ItemForRepeat,
            this.ItemForDecompose,
            this.ItemForAuditor,
            this.ItemForQuote,
            this.ItemForQuoteDescription,
            this.ItemForCustomerCode,
            this.ItemForConsigneePhone,
            this.ItemForFinalPaymentName,
            this.ItemForFinalPaymentTime,
            this.ItemForFinalPayment,
            this.ItemForOrderCnt,
            this.ItemForDesginId,
            this.ItemForWorkflowFile,
            this.ItemForIsShip,
            this.ItemForLockPeople,
            this.ItemForNextCycle,
            this.ItemForIsImportConfirmed,
            this.ItemForIsH5,
            this.ItemForDiscountTotal,
            this.ItemForParentOrderId,
            this.ItemForTransferLockPeople,
            this.ItemForTransferDate,
            this.ItemForIsDesigner,
            this.ItemForRemark,
            this.ItemForIsNext});
            this.layoutControlGroup2.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new global::System.Drawing.Size(882, 1728);
            // 
            // ItemForParentSalesOrderId
            // 
            this.ItemForParentSalesOrderId.Control = this.ParentSalesOrderIdTextEdit;
            this.ItemForParentSalesOrderId.Location = new global::System.Drawing.Point(0, 0);
            this.ItemForParentSalesOrderId.Name = "ItemForParentSalesOrderId";
            this.ItemForParentSalesOrderId.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForParentSalesOrderId.Text = "Parent Sales Order Id";
            this.ItemForParentSalesOrderId.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForWoodNetOrderId
            // 
            this.ItemForWoodNetOrderId.Control = this.WoodNetOrderIdTextEdit;
            this.ItemForWoodNetOrderId.Location = new global::System.Drawing.Point(0, 24);
            this.ItemForWoodNetOrderId.Name = "ItemForWoodNetOrderId";
            this.ItemForWoodNetOrderId.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForWoodNetOrderId.Text = "Wood Net Order Id";
            this.ItemForWoodNetOrderId.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForERPOrderId
            // 
            this.ItemForERPOrderId.Control = this.ERPOrderIdTextEdit;
            this.ItemForERPOrderId.Location = new global::System.Drawing.Point(0, 48);
            this.ItemForERPOrderId.Name = "ItemForERPOrderId";
            this.ItemForERPOrderId.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForERPOrderId.Text = "ERP Order Id";
            this.ItemForERPOrderId.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForOpenId
            // 
            this.ItemForOpenId.Control = this.OpenIdTextEdit;
            this.ItemForOpenId.Location = new global::System.Drawing.Point(0, 72);
            this.ItemForOpenId.Name = "ItemForOpenId";
            this.ItemForOpenId.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForOpenId.Text = "Open Id";
            this.ItemForOpenId.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForContact
            // 
            this.ItemForContact.Control = this.ContactTextEdit;
            this.ItemForContact.Location = new global::System.Drawing.Point(0, 96);
            this.ItemForContact.Name = "ItemForContact";
            this.ItemForContact.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForContact.Text = "Contact";
            this.ItemForContact.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForCompname
            // 
            this.ItemForCompname.Control = this.CompnameTextEdit;
            this.ItemForCompname.Location = new global::System.Drawing.Point(0, 120);
            this.ItemForCompname.Name = "ItemForCompname";
            this.ItemForCompname.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForCompname.Text = "Compname";
            this.ItemForCompname.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForAddress
            // 
            this.ItemForAddress.Control = this.AddressTextEdit;
            this.ItemForAddress.Location = new global::System.Drawing.Point(0, 144);
            this.ItemForAddress.Name = "ItemForAddress";
            this.ItemForAddress.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForAddress.Text = "Address";
            this.ItemForAddress.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForTel
            // 
            this.ItemForTel.Control = this.TelTextEdit;
            this.ItemForTel.Location = new global::System.Drawing.Point(0, 168);
            this.ItemForTel.Name = "ItemForTel";
            this.ItemForTel.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForTel.Text = "Tel";
            this.ItemForTel.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForOrderdate
            // 
            this.ItemForOrderdate.Control = this.OrderdateDateEdit;
            this.ItemForOrderdate.Location = new global::System.Drawing.Point(0, 192);
            this.ItemForOrderdate.Name = "ItemForOrderdate";
            this.ItemForOrderdate.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForOrderdate.Text = "Orderdate";
            this.ItemForOrderdate.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForPaydate
            // 
            this.ItemForPaydate.Control = this.PaydateDateEdit;
            this.ItemForPaydate.Location = new global::System.Drawing.Point(0, 216);
            this.ItemForPaydate.Name = "ItemForPaydate";
            this.ItemForPaydate.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForPaydate.Text = "Paydate";
            this.ItemForPaydate.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForDeliveryDate
            // 
            this.ItemForDeliveryDate.Control = this.DeliveryDateDateEdit;
            this.ItemForDeliveryDate.Location = new global::System.Drawing.Point(0, 240);
            this.ItemForDeliveryDate.Name = "ItemForDeliveryDate";
            this.ItemForDeliveryDate.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForDeliveryDate.Text = "Delivery Date";
            this.ItemForDeliveryDate.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForSecondDeliveryDate
            // 
            this.ItemForSecondDeliveryDate.Control = this.SecondDeliveryDateDateEdit;
            this.ItemForSecondDeliveryDate.Location = new global::System.Drawing.Point(0, 264);
            this.ItemForSecondDeliveryDate.Name = "ItemForSecondDeliveryDate";
            this.ItemForSecondDeliveryDate.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForSecondDeliveryDate.Text = "Second Delivery Date";
            this.ItemForSecondDeliveryDate.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForDesigner
            // 
            this.ItemForDesigner.Control = this.DesignerTextEdit;
            this.ItemForDesigner.Location = new global::System.Drawing.Point(0, 288);
            this.ItemForDesigner.Name = "ItemForDesigner";
            this.ItemForDesigner.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForDesigner.Text = "Designer";
            this.ItemForDesigner.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForDesignTel
            // 
            this.ItemForDesignTel.Control = this.DesignTelTextEdit;
            this.ItemForDesignTel.Location = new global::System.Drawing.Point(0, 312);
            this.ItemForDesignTel.Name = "ItemForDesignTel";
            this.ItemForDesignTel.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForDesignTel.Text = "Design Tel";
            this.ItemForDesignTel.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForIsCloseFile
            // 
            this.ItemForIsCloseFile.Control = this.IsCloseFileCheckEdit;
            this.ItemForIsCloseFile.Location = new global::System.Drawing.Point(0, 336);
            this.ItemForIsCloseFile.Name = "ItemForIsCloseFile";
            this.ItemForIsCloseFile.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForIsCloseFile.Text = "Is Close File";
            this.ItemForIsCloseFile.TextSize = new global::System.Drawing.Size(0, 0);
            this.ItemForIsCloseFile.TextVisible = false;
            // 
            // ItemForCloseFileHander
            // 
            this.ItemForCloseFileHander.Control = this.CloseFileHanderTextEdit;
            this.ItemForCloseFileHander.Location = new global::System.Drawing.Point(0, 360);
            this.ItemForCloseFileHander.Name = "ItemForCloseFileHander";
            this.ItemForCloseFileHander.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForCloseFileHander.Text = "Close File Hander";
            this.ItemForCloseFileHander.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForCloseFileDate
            // 
            this.ItemForCloseFileDate.Control = this.CloseFileDateDateEdit;
            this.ItemForCloseFileDate.Location = new global::System.Drawing.Point(0, 384);
            this.ItemForCloseFileDate.Name = "ItemForCloseFileDate";
            this.ItemForCloseFileDate.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForCloseFileDate.Text = "Close File Date";
            this.ItemForCloseFileDate.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForWorkflowNodeName
            // 
            this.ItemForWorkflowNodeName.Control = this.WorkflowNodeNameTextEdit;
            this.ItemForWorkflowNodeName.Location = new global::System.Drawing.Point(0, 408);
            this.ItemForWorkflowNodeName.Name = "ItemForWorkflowNodeName";
            this.ItemForWorkflowNodeName.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForWorkflowNodeName.Text = "Workflow Node Name";
            this.ItemForWorkflowNodeName.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForRoleGroup
            // 
            this.ItemForRoleGroup.Control = this.RoleGroupTextEdit;
            this.ItemForRoleGroup.Location = new global::System.Drawing.Point(0, 432);
            this.ItemForRoleGroup.Name = "ItemForRoleGroup";
            this.ItemForRoleGroup.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForRoleGroup.Text = "Role Group";
            this.ItemForRoleGroup.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForCompleteStatus
            // 
            this.ItemForCompleteStatus.Control = this.CompleteStatusTextEdit;
            this.ItemForCompleteStatus.Location = new global::System.Drawing.Point(0, 456);
            this.ItemForCompleteStatus.Name = "ItemForCompleteStatus";
            this.ItemForCompleteStatus.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForCompleteStatus.Text = "Complete Status";
            this.ItemForCompleteStatus.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForDrawingsOrder
            // 
            this.ItemForDrawingsOrder.Control = this.DrawingsOrderTextEdit;
            this.ItemForDrawingsOrder.Location = new global::System.Drawing.Point(0, 480);
            this.ItemForDrawingsOrder.Name = "ItemForDrawingsOrder";
            this.ItemForDrawingsOrder.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForDrawingsOrder.Text = "Drawings Order";
            this.ItemForDrawingsOrder.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForEffectDrawing
            // 
            this.ItemForEffectDrawing.Control = this.EffectDrawingTextEdit;
            this.ItemForEffectDrawing.Location = new global::System.Drawing.Point(0, 504);
            this.ItemForEffectDrawing.Name = "ItemForEffectDrawing";
            this.ItemForEffectDrawing.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForEffectDrawing.Text = "Effect Drawing";
            this.ItemForEffectDrawing.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForBill
            // 
            this.ItemForBill.Control = this.BillTextEdit;
            this.ItemForBill.Location = new global::System.Drawing.Point(0, 528);
            this.ItemForBill.Name = "ItemForBill";
            this.ItemForBill.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForBill.Text = "Bill";
            this.ItemForBill.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForRemittance
            // 
            this.ItemForRemittance.Control = this.RemittanceTextEdit;
            this.ItemForRemittance.Location = new global::System.Drawing.Point(0, 552);
            this.ItemForRemittance.Name = "ItemForRemittance";
            this.ItemForRemittance.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForRemittance.Text = "Remittance";
            this.ItemForRemittance.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForProductionStatus
            // 
            this.ItemForProductionStatus.Control = this.ProductionStatusTextEdit;
            this.ItemForProductionStatus.Location = new global::System.Drawing.Point(0, 576);
            this.ItemForProductionStatus.Name = "ItemForProductionStatus";
            this.ItemForProductionStatus.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForProductionStatus.Text = "Production Status";
            this.ItemForProductionStatus.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForTotalSumPrice
            // 
            this.ItemForTotalSumPrice.Control = this.TotalSumPriceTextEdit;
            this.ItemForTotalSumPrice.Location = new global::System.Drawing.Point(0, 600);
            this.ItemForTotalSumPrice.Name = "ItemForTotalSumPrice";
            this.ItemForTotalSumPrice.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForTotalSumPrice.Text = "Total Sum Price";
            this.ItemForTotalSumPrice.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForDifferencePrice
            // 
            this.ItemForDifferencePrice.Control = this.DifferencePriceTextEdit;
            this.ItemForDifferencePrice.Location = new global::System.Drawing.Point(0, 624);
            this.ItemForDifferencePrice.Name = "ItemForDifferencePrice";
            this.ItemForDifferencePrice.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForDifferencePrice.Text = "Difference Price";
            this.ItemForDifferencePrice.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForTotalSumSellPrice
            // 
            this.ItemForTotalSumSellPrice.Control = this.TotalSumSellPriceTextEdit;
            this.ItemForTotalSumSellPrice.Location = new global::System.Drawing.Point(0, 648);
            this.ItemForTotalSumSellPrice.Name = "ItemForTotalSumSellPrice";
            this.ItemForTotalSumSellPrice.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForTotalSumSellPrice.Text = "Total Sum Sell Price";
            this.ItemForTotalSumSellPrice.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForTotalPrice
            // 
            this.ItemForTotalPrice.Control = this.TotalPriceTextEdit;
            this.ItemForTotalPrice.Location = new global::System.Drawing.Point(0, 672);
            this.ItemForTotalPrice.Name = "ItemForTotalPrice";
            this.ItemForTotalPrice.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForTotalPrice.Text = "Total Price";
            this.ItemForTotalPrice.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForIsUrgent
            // 
            this.ItemForIsUrgent.Control = this.IsUrgentCheckEdit;
            this.ItemForIsUrgent.Location = new global::System.Drawing.Point(0, 696);
            this.ItemForIsUrgent.Name = "ItemForIsUrgent";
            this.ItemForIsUrgent.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForIsUrgent.Text = "Is Urgent";
            this.ItemForIsUrgent.TextSize = new global::System.Drawing.Size(0, 0);
            this.ItemForIsUrgent.TextVisible = false;
            // 
            // ItemForPayman
            // 
            this.ItemForPayman.Control = this.PaymanTextEdit;
            this.ItemForPayman.Location = new global::System.Drawing.Point(0, 720);
            this.ItemForPayman.Name = "ItemForPayman";
            this.ItemForPayman.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForPayman.Text = "Payman";
            this.ItemForPayman.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForPayTotal
            // 
            this.ItemForPayTotal.Control = this.PayTotalTextEdit;
            this.ItemForPayTotal.Location = new global::System.Drawing.Point(0, 744);
            this.ItemForPayTotal.Name = "ItemForPayTotal";
            this.ItemForPayTotal.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForPayTotal.Text = "Pay Total";
            this.ItemForPayTotal.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForPaymanTel
            // 
            this.ItemForPaymanTel.Control = this.PaymanTelTextEdit;
            this.ItemForPaymanTel.Location = new global::System.Drawing.Point(0, 768);
            this.ItemForPaymanTel.Name = "ItemForPaymanTel";
            this.ItemForPaymanTel.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForPaymanTel.Text = "Payman Tel";
            this.ItemForPaymanTel.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForLogistics
            // 
            this.ItemForLogistics.Control = this.LogisticsTextEdit;
            this.ItemForLogistics.Location = new global::System.Drawing.Point(0, 792);
            this.ItemForLogistics.Name = "ItemForLogistics";
            this.ItemForLogistics.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForLogistics.Text = "Logistics";
            this.ItemForLogistics.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForLogisticsTel
            // 
            this.ItemForLogisticsTel.Control = this.LogisticsTelTextEdit;
            this.ItemForLogisticsTel.Location = new global::System.Drawing.Point(0, 816);
            this.ItemForLogisticsTel.Name = "ItemForLogisticsTel";
            this.ItemForLogisticsTel.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForLogisticsTel.Text = "Logistics Tel";
            this.ItemForLogisticsTel.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForLogisticsSingle
            // 
            this.ItemForLogisticsSingle.Control = this.LogisticsSingleTextEdit;
            this.ItemForLogisticsSingle.Location = new global::System.Drawing.Point(0, 840);
            this.ItemForLogisticsSingle.Name = "ItemForLogisticsSingle";
            this.ItemForLogisticsSingle.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForLogisticsSingle.Text = "Logistics Single";
            this.ItemForLogisticsSingle.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForSalesman
            // 
            this.ItemForSalesman.Control = this.SalesmanTextEdit;
            this.ItemForSalesman.Location = new global::System.Drawing.Point(0, 864);
            this.ItemForSalesman.Name = "ItemForSalesman";
            this.ItemForSalesman.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForSalesman.Text = "Salesman";
            this.ItemForSalesman.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForConsignee
            // 
            this.ItemForConsignee.Control = this.ConsigneeTextEdit;
            this.ItemForConsignee.Location = new global::System.Drawing.Point(0, 888);
            this.ItemForConsignee.Name = "ItemForConsignee";
            this.ItemForConsignee.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForConsignee.Text = "Consignee";
            this.ItemForConsignee.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForShippingAddress
            // 
            this.ItemForShippingAddress.Control = this.ShippingAddressTextEdit;
            this.ItemForShippingAddress.Location = new global::System.Drawing.Point(0, 912);
            this.ItemForShippingAddress.Name = "ItemForShippingAddress";
            this.ItemForShippingAddress.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForShippingAddress.Text = "Shipping Address";
            this.ItemForShippingAddress.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForDeliveryWay
            // 
            this.ItemForDeliveryWay.Control = this.DeliveryWayTextEdit;
            this.ItemForDeliveryWay.Location = new global::System.Drawing.Point(0, 936);
            this.ItemForDeliveryWay.Name = "ItemForDeliveryWay";
            this.ItemForDeliveryWay.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForDeliveryWay.Text = "Delivery Way";
            this.ItemForDeliveryWay.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForActualDeliveryDate
            // 
            this.ItemForActualDeliveryDate.Control = this.ActualDeliveryDateDateEdit;
            this.ItemForActualDeliveryDate.Location = new global::System.Drawing.Point(0, 960);
            this.ItemForActualDeliveryDate.Name = "ItemForActualDeliveryDate";
            this.ItemForActualDeliveryDate.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForActualDeliveryDate.Text = "Actual Delivery Date";
            this.ItemForActualDeliveryDate.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForPayType
            // 
            this.ItemForPayType.Control = this.PayTypeTextEdit;
            this.ItemForPayType.Location = new global::System.Drawing.Point(0, 984);
            this.ItemForPayType.Name = "ItemForPayType";
            this.ItemForPayType.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForPayType.Text = "Pay Type";
            this.ItemForPayType.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForQuotationType
            // 
            this.ItemForQuotationType.Control = this.QuotationTypeTextEdit;
            this.ItemForQuotationType.Location = new global::System.Drawing.Point(0, 1008);
            this.ItemForQuotationType.Name = "ItemForQuotationType";
            this.ItemForQuotationType.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForQuotationType.Text = "Quotation Type";
            this.ItemForQuotationType.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForSalesDiscount
            // 
            this.ItemForSalesDiscount.Control = this.SalesDiscountTextEdit;
            this.ItemForSalesDiscount.Location = new global::System.Drawing.Point(0, 1032);
            this.ItemForSalesDiscount.Name = "ItemForSalesDiscount";
            this.ItemForSalesDiscount.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForSalesDiscount.Text = "Sales Discount";
            this.ItemForSalesDiscount.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForCostDiscount
            // 
            this.ItemForCostDiscount.Control = this.CostDiscountTextEdit;
            this.ItemForCostDiscount.Location = new global::System.Drawing.Point(0, 1056);
            this.ItemForCostDiscount.Name = "ItemForCostDiscount";
            this.ItemForCostDiscount.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForCostDiscount.Text = "Cost Discount";
            this.ItemForCostDiscount.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForLogisticsPrice
            // 
            this.ItemForLogisticsPrice.Control = this.LogisticsPriceTextEdit;
            this.ItemForLogisticsPrice.Location = new global::System.Drawing.Point(0, 1080);
            this.ItemForLogisticsPrice.Name = "ItemForLogisticsPrice";
            this.ItemForLogisticsPrice.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForLogisticsPrice.Text = "Logistics Price";
            this.ItemForLogisticsPrice.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForLogisticsCycle
            // 
            this.ItemForLogisticsCycle.Control = this.LogisticsCycleTextEdit;
            this.ItemForLogisticsCycle.Location = new global::System.Drawing.Point(0, 1104);
            this.ItemForLogisticsCycle.Name = "ItemForLogisticsCycle";
            this.ItemForLogisticsCycle.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForLogisticsCycle.Text = "Logistics Cycle";
            this.ItemForLogisticsCycle.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForRepeat
            // 
            this.ItemForRepeat.Control = this.RepeatTextEdit;
            this.ItemForRepeat.Location = new global::System.Drawing.Point(0, 1128);
            this.ItemForRepeat.Name = "ItemForRepeat";
            this.ItemForRepeat.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForRepeat.Text = "Repeat";
            this.ItemForRepeat.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForDecompose
            // 
            this.ItemForDecompose.Control = this.DecomposeTextEdit;
            this.ItemForDecompose.Location = new global::System.Drawing.Point(0, 1152);
            this.ItemForDecompose.Name = "ItemForDecompose";
            this.ItemForDecompose.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForDecompose.Text = "Decompose";
            this.ItemForDecompose.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForAuditor
            // 
            this.ItemForAuditor.Control = this.AuditorTextEdit;
            this.ItemForAuditor.Location = new global::System.Drawing.Point(0, 1176);
            this.ItemForAuditor.Name = "ItemForAuditor";
            this.ItemForAuditor.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForAuditor.Text = "Auditor";
            this.ItemForAuditor.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForQuote
            // 
            this.ItemForQuote.Control = this.QuoteTextEdit;
            this.ItemForQuote.Location = new global::System.Drawing.Point(0, 1200);
            this.ItemForQuote.Name = "ItemForQuote";
            this.ItemForQuote.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForQuote.Text = "Quote";
            this.ItemForQuote.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForQuoteDescription
            // 
            this.ItemForQuoteDescription.Control = this.QuoteDescriptionTextEdit;
            this.ItemForQuoteDescription.Location = new global::System.Drawing.Point(0, 1224);
            this.ItemForQuoteDescription.Name = "ItemForQuoteDescription";
            this.ItemForQuoteDescription.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForQuoteDescription.Text = "Quote Description";
            this.ItemForQuoteDescription.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForCustomerCode
            // 
            this.ItemForCustomerCode.Control = this.CustomerCodeTextEdit;
            this.ItemForCustomerCode.Location = new global::System.Drawing.Point(0, 1248);
            this.ItemForCustomerCode.Name = "ItemForCustomerCode";
            this.ItemForCustomerCode.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForCustomerCode.Text = "Customer Code";
            this.ItemForCustomerCode.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForConsigneePhone
            // 
            this.ItemForConsigneePhone.Control = this.ConsigneePhoneTextEdit;
            this.ItemForConsigneePhone.Location = new global::System.Drawing.Point(0, 1272);
            this.ItemForConsigneePhone.Name = "ItemForConsigneePhone";
            this.ItemForConsigneePhone.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForConsigneePhone.Text = "Consignee Phone";
            this.ItemForConsigneePhone.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForFinalPaymentName
            // 
            this.ItemForFinalPaymentName.Control = this.FinalPaymentNameTextEdit;
            this.ItemForFinalPaymentName.Location = new global::System.Drawing.Point(0, 1296);
            this.ItemForFinalPaymentName.Name = "ItemForFinalPaymentName";
            this.ItemForFinalPaymentName.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForFinalPaymentName.Text = "Final Payment Name";
            this.ItemForFinalPaymentName.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForFinalPaymentTime
            // 
            this.ItemForFinalPaymentTime.Control = this.FinalPaymentTimeDateEdit;
            this.ItemForFinalPaymentTime.Location = new global::System.Drawing.Point(0, 1320);
            this.ItemForFinalPaymentTime.Name = "ItemForFinalPaymentTime";
            this.ItemForFinalPaymentTime.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForFinalPaymentTime.Text = "Final Payment Time";
            this.ItemForFinalPaymentTime.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForFinalPayment
            // 
            this.ItemForFinalPayment.Control = this.FinalPaymentTextEdit;
            this.ItemForFinalPayment.Location = new global::System.Drawing.Point(0, 1344);
            this.ItemForFinalPayment.Name = "ItemForFinalPayment";
            this.ItemForFinalPayment.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForFinalPayment.Text = "Final Payment";
            this.ItemForFinalPayment.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForOrderCnt
            // 
            this.ItemForOrderCnt.Control = this.OrderCntTextEdit;
            this.ItemForOrderCnt.Location = new global::System.Drawing.Point(0, 1368);
            this.ItemForOrderCnt.Name = "ItemForOrderCnt";
            this.ItemForOrderCnt.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForOrderCnt.Text = "Order Cnt";
            this.ItemForOrderCnt.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForDesginId
            // 
            this.ItemForDesginId.Control = this.DesginIdTextEdit;
            this.ItemForDesginId.Location = new global::System.Drawing.Point(0, 1392);
            this.ItemForDesginId.Name = "ItemForDesginId";
            this.ItemForDesginId.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForDesginId.Text = "Desgin Id";
            this.ItemForDesginId.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForWorkflowFile
            // 
            this.ItemForWorkflowFile.Control = this.WorkflowFileTextEdit;
            this.ItemForWorkflowFile.Location = new global::System.Drawing.Point(0, 1416);
            this.ItemForWorkflowFile.Name = "ItemForWorkflowFile";
            this.ItemForWorkflowFile.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForWorkflowFile.Text = "Workflow File";
            this.ItemForWorkflowFile.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForIsShip
            // 
            this.ItemForIsShip.Control = this.IsShipCheckEdit;
            this.ItemForIsShip.Location = new global::System.Drawing.Point(0, 1440);
            this.ItemForIsShip.Name = "ItemForIsShip";
            this.ItemForIsShip.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForIsShip.Text = "Is Ship";
            this.ItemForIsShip.TextSize = new global::System.Drawing.Size(0, 0);
            this.ItemForIsShip.TextVisible = false;
            // 
            // ItemForLockPeople
            // 
            this.ItemForLockPeople.Control = this.LockPeopleTextEdit;
            this.ItemForLockPeople.Location = new global::System.Drawing.Point(0, 1464);
            this.ItemForLockPeople.Name = "ItemForLockPeople";
            this.ItemForLockPeople.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForLockPeople.Text = "Lock People";
            this.ItemForLockPeople.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForNextCycle
            // 
            this.ItemForNextCycle.Control = this.NextCycleTextEdit;
            this.ItemForNextCycle.Location = new global::System.Drawing.Point(0, 1488);
            this.ItemForNextCycle.Name = "ItemForNextCycle";
            this.ItemForNextCycle.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForNextCycle.Text = "Next Cycle";
            this.ItemForNextCycle.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForIsImportConfirmed
            // 
            this.ItemForIsImportConfirmed.Control = this.IsImportConfirmedCheckEdit;
            this.ItemForIsImportConfirmed.Location = new global::System.Drawing.Point(0, 1512);
            this.ItemForIsImportConfirmed.Name = "ItemForIsImportConfirmed";
            this.ItemForIsImportConfirmed.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForIsImportConfirmed.Text = "Is Import Confirmed";
            this.ItemForIsImportConfirmed.TextSize = new global::System.Drawing.Size(0, 0);
            this.ItemForIsImportConfirmed.TextVisible = false;
            // 
            // ItemForIsH5
            // 
            this.ItemForIsH5.Control = this.IsH5CheckEdit;
            this.ItemForIsH5.Location = new global::System.Drawing.Point(0, 1536);
            this.ItemForIsH5.Name = "ItemForIsH5";
            this.ItemForIsH5.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForIsH5.Text = "Is H5";
            this.ItemForIsH5.TextSize = new global::System.Drawing.Size(0, 0);
            this.ItemForIsH5.TextVisible = false;
            // 
            // ItemForDiscountTotal
            // 
            this.ItemForDiscountTotal.Control = this.DiscountTotalTextEdit;
            this.ItemForDiscountTotal.Location = new global::System.Drawing.Point(0, 1560);
            this.ItemForDiscountTotal.Name = "ItemForDiscountTotal";
            this.ItemForDiscountTotal.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForDiscountTotal.Text = "Discount Total";
            this.ItemForDiscountTotal.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForParentOrderId
            // 
            this.ItemForParentOrderId.Control = this.ParentOrderIdTextEdit;
            this.ItemForParentOrderId.Location = new global::System.Drawing.Point(0, 1584);
            this.ItemForParentOrderId.Name = "ItemForParentOrderId";
            this.ItemForParentOrderId.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForParentOrderId.Text = "Parent Order Id";
            this.ItemForParentOrderId.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForTransferLockPeople
            // 
            this.ItemForTransferLockPeople.Control = this.TransferLockPeopleTextEdit;
            this.ItemForTransferLockPeople.Location = new global::System.Drawing.Point(0, 1608);
            this.ItemForTransferLockPeople.Name = "ItemForTransferLockPeople";
            this.ItemForTransferLockPeople.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForTransferLockPeople.Text = "Transfer Lock People";
            this.ItemForTransferLockPeople.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForTransferDate
            // 
            this.ItemForTransferDate.Control = this.TransferDateDateEdit;
            this.ItemForTransferDate.Location = new global::System.Drawing.Point(0, 1632);
            this.ItemForTransferDate.Name = "ItemForTransferDate";
            this.ItemForTransferDate.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForTransferDate.Text = "Transfer Date";
            this.ItemForTransferDate.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForIsDesigner
            // 
            this.ItemForIsDesigner.Control = this.IsDesignerCheckEdit;
            this.ItemForIsDesigner.Location = new global::System.Drawing.Point(0, 1656);
            this.ItemForIsDesigner.Name = "ItemForIsDesigner";
            this.ItemForIsDesigner.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForIsDesigner.Text = "Is Designer";
            this.ItemForIsDesigner.TextSize = new global::System.Drawing.Size(0, 0);
            this.ItemForIsDesigner.TextVisible = false;
            // 
            // ItemForRemark
            // 
            this.ItemForRemark.Control = this.RemarkTextEdit;
            this.ItemForRemark.Location = new global::System.Drawing.Point(0, 1680);
            this.ItemForRemark.Name = "ItemForRemark";
            this.ItemForRemark.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForRemark.Text = "Remark";
            this.ItemForRemark.TextSize = new global::System.Drawing.Size(120, 14);
            // 
            // ItemForIsNext
            // 
            this.ItemForIsNext.Control = this.IsNextCheckEdit;
            this.ItemForIsNext.Location = new global::System.Drawing.Point(0, 1704);
            this.ItemForIsNext.Name = "ItemForIsNext";
            this.ItemForIsNext.Size = new global::System.Drawing.Size(882, 24);
            this.ItemForIsNext.Text = "Is Next";
            this.ItemForIsNext.TextSize = new global::System.Drawing.Size(0, 0);
            this.ItemForIsNext.TextVisible = false;
            // 
            // FormCustomizeDynamicDesigner
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(919, 740);
            this.Controls.Add(this.dataLayoutControl);
            this.Controls.Add(this.mainRibbonControl);
            this.Name = "FormCustomizeDynamicDesigner";
            this.Ribbon = this.mainRibbonControl;
            this.Text = "FormCustomizeDynamicDesigner";
            ((global::System.ComponentModel.ISupportInitialize)(this.mainRibbonControl)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dataLayoutControl)).EndInit();
            this.dataLayoutControl.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.ParentSalesOrderIdTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.WoodNetOrderIdTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ERPOrderIdTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.OpenIdTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ContactTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.CompnameTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.AddressTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.TelTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.OrderdateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.OrderdateDateEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.PaydateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.PaydateDateEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.DeliveryDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.DeliveryDateDateEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.SecondDeliveryDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.SecondDeliveryDateDateEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.DesignerTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.DesignTelTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.IsCloseFileCheckEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.CloseFileHanderTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.CloseFileDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.CloseFileDateDateEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.WorkflowNodeNameTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.RoleGroupTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.CompleteStatusTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.DrawingsOrderTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.EffectDrawingTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.BillTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.RemittanceTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ProductionStatusTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.TotalSumPriceTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.DifferencePriceTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.TotalSumSellPriceTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.TotalPriceTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.IsUrgentCheckEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.PaymanTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.PayTotalTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.PaymanTelTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.LogisticsTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.LogisticsTelTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.LogisticsSingleTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.SalesmanTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ConsigneeTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ShippingAddressTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.DeliveryWayTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ActualDeliveryDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ActualDeliveryDateDateEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.PayTypeTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.QuotationTypeTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.SalesDiscountTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.CostDiscountTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.LogisticsPriceTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.LogisticsCycleTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.RepeatTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.DecomposeTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.AuditorTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.QuoteTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.QuoteDescriptionTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.CustomerCodeTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ConsigneePhoneTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.FinalPaymentNameTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.FinalPaymentTimeDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.FinalPaymentTimeDateEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.FinalPaymentTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.OrderCntTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.DesginIdTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.WorkflowFileTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.IsShipCheckEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.LockPeopleTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.NextCycleTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.IsImportConfirmedCheckEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.IsH5CheckEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.DiscountTotalTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ParentOrderIdTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.TransferLockPeopleTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.TransferDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.TransferDateDateEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.IsDesignerCheckEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.RemarkTextEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.IsNextCheckEdit.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForParentSalesOrderId)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForWoodNetOrderId)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForERPOrderId)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForOpenId)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForContact)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForCompname)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForAddress)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForTel)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForOrderdate)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForPaydate)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForDeliveryDate)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForSecondDeliveryDate)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForDesigner)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForDesignTel)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForIsCloseFile)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForCloseFileHander)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForCloseFileDate)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForWorkflowNodeName)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForRoleGroup)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForCompleteStatus)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForDrawingsOrder)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForEffectDrawing)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForBill)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForRemittance)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForProductionStatus)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForTotalSumPrice)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForDifferencePrice)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForTotalSumSellPrice)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForTotalPrice)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForIsUrgent)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForPayman)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForPayTotal)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForPaymanTel)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForLogistics)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForLogisticsTel)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForLogisticsSingle)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForSalesman)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForConsignee)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForShippingAddress)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForDeliveryWay)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForActualDeliveryDate)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForPayType)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForQuotationType)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForSalesDiscount)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForCostDiscount)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForLogisticsPrice)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForLogisticsCycle)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForRepeat)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForDecompose)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForAuditor)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForQuote)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForQuoteDescription)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForCustomerCode)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForConsigneePhone)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForFinalPaymentName)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForFinalPaymentTime)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForFinalPayment)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForOrderCnt)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForDesginId)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForWorkflowFile)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForIsShip)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForLockPeople)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForNextCycle)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForIsImportConfirmed)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForIsH5)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForDiscountTotal)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForParentOrderId)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForTransferLockPeople)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForTransferDate)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForIsDesigner)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForRemark)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ItemForIsNext)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
