namespace Fentavan.iShare.Client.Forms.SalesOrder.FormCustomize
{
    public partial class FormCustomizeDynamicDesigner : DevExpress.XtraBars.Ribbon.RibbonForm, Volo.Abp.DependencyInjection.ITransientDependency
    {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl mainRibbonControl;
        private DevExpress.XtraBars.BarButtonItem bbiSave;
        private DevExpress.XtraBars.BarButtonItem bbiClose;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.Ribbon.RibbonPage mainRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup mainRibbonPageGroup;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraEditors.TextEdit ParentSalesOrderIdTextEdit;
        private DevExpress.XtraEditors.TextEdit WoodNetOrderIdTextEdit;
        private DevExpress.XtraEditors.TextEdit ERPOrderIdTextEdit;
        private DevExpress.XtraEditors.TextEdit OpenIdTextEdit;
        private DevExpress.XtraEditors.TextEdit ContactTextEdit;
        private DevExpress.XtraEditors.TextEdit CompnameTextEdit;
        private DevExpress.XtraEditors.TextEdit AddressTextEdit;
        private DevExpress.XtraEditors.TextEdit TelTextEdit;
        private DevExpress.XtraEditors.DateEdit OrderdateDateEdit;
        private DevExpress.XtraEditors.DateEdit PaydateDateEdit;
        private DevExpress.XtraEditors.DateEdit DeliveryDateDateEdit;
        private DevExpress.XtraEditors.DateEdit SecondDeliveryDateDateEdit;
        private DevExpress.XtraEditors.TextEdit DesignerTextEdit;
        private DevExpress.XtraEditors.TextEdit DesignTelTextEdit;
        private DevExpress.XtraEditors.CheckEdit IsCloseFileCheckEdit;
        private DevExpress.XtraEditors.TextEdit CloseFileHanderTextEdit;
        private DevExpress.XtraEditors.DateEdit CloseFileDateDateEdit;
        private DevExpress.XtraEditors.TextEdit WorkflowNodeNameTextEdit;
        private DevExpress.XtraEditors.TextEdit RoleGroupTextEdit;
        private DevExpress.XtraEditors.TextEdit CompleteStatusTextEdit;
        private DevExpress.XtraEditors.TextEdit DrawingsOrderTextEdit;
        private DevExpress.XtraEditors.TextEdit EffectDrawingTextEdit;
        private DevExpress.XtraEditors.TextEdit BillTextEdit;
        private DevExpress.XtraEditors.TextEdit RemittanceTextEdit;
        private DevExpress.XtraEditors.TextEdit ProductionStatusTextEdit;
        private DevExpress.XtraEditors.TextEdit TotalSumPriceTextEdit;
        private DevExpress.XtraEditors.TextEdit DifferencePriceTextEdit;
        private DevExpress.XtraEditors.TextEdit TotalSumSellPriceTextEdit;
        private DevExpress.XtraEditors.TextEdit TotalPriceTextEdit;
        private DevExpress.XtraEditors.CheckEdit IsUrgentCheckEdit;
        private DevExpress.XtraEditors.TextEdit PaymanTextEdit;
        private DevExpress.XtraEditors.TextEdit PayTotalTextEdit;
        private DevExpress.XtraEditors.TextEdit PaymanTelTextEdit;
        private DevExpress.XtraEditors.TextEdit LogisticsTextEdit;
        private DevExpress.XtraEditors.TextEdit LogisticsTelTextEdit;
        private DevExpress.XtraEditors.TextEdit LogisticsSingleTextEdit;
        private DevExpress.XtraEditors.TextEdit SalesmanTextEdit;
        private DevExpress.XtraEditors.TextEdit ConsigneeTextEdit;
        private DevExpress.XtraEditors.TextEdit ShippingAddressTextEdit;
        private DevExpress.XtraEditors.TextEdit DeliveryWayTextEdit;
        private DevExpress.XtraEditors.DateEdit ActualDeliveryDateDateEdit;
        private DevExpress.XtraEditors.TextEdit PayTypeTextEdit;
        private DevExpress.XtraEditors.TextEdit QuotationTypeTextEdit;
        private DevExpress.XtraEditors.TextEdit SalesDiscountTextEdit;
        private DevExpress.XtraEditors.TextEdit CostDiscountTextEdit;
        private DevExpress.XtraEditors.TextEdit LogisticsPriceTextEdit;
        private DevExpress.XtraEditors.TextEdit LogisticsCycleTextEdit;
        private DevExpress.XtraEditors.TextEdit RepeatTextEdit;
        private DevExpress.XtraEditors.TextEdit DecomposeTextEdit;
        private DevExpress.XtraEditors.TextEdit AuditorTextEdit;
        private DevExpress.XtraEditors.TextEdit QuoteTextEdit;
        private DevExpress.XtraEditors.TextEdit QuoteDescriptionTextEdit;
        private DevExpress.XtraEditors.TextEdit CustomerCodeTextEdit;
        private DevExpress.XtraEditors.TextEdit ConsigneePhoneTextEdit;
        private DevExpress.XtraEditors.TextEdit FinalPaymentNameTextEdit;
        private DevExpress.XtraEditors.DateEdit FinalPaymentTimeDateEdit;
        private DevExpress.XtraEditors.TextEdit FinalPaymentTextEdit;
        private DevExpress.XtraEditors.TextEdit OrderCntTextEdit;
        private DevExpress.XtraEditors.TextEdit DesginIdTextEdit;
        private DevExpress.XtraEditors.TextEdit WorkflowFileTextEdit;
        private DevExpress.XtraEditors.CheckEdit IsShipCheckEdit;
        private DevExpress.XtraEditors.TextEdit LockPeopleTextEdit;
        private DevExpress.XtraEditors.TextEdit NextCycleTextEdit;
        private DevExpress.XtraEditors.CheckEdit IsImportConfirmedCheckEdit;
        private DevExpress.XtraEditors.CheckEdit IsH5CheckEdit;
        private DevExpress.XtraEditors.TextEdit DiscountTotalTextEdit;
        private DevExpress.XtraEditors.TextEdit ParentOrderIdTextEdit;
        private DevExpress.XtraEditors.TextEdit TransferLockPeopleTextEdit;
        private DevExpress.XtraEditors.DateEdit TransferDateDateEdit;
        private DevExpress.XtraEditors.CheckEdit IsDesignerCheckEdit;
        private DevExpress.XtraEditors.TextEdit RemarkTextEdit;
        private DevExpress.XtraEditors.CheckEdit IsNextCheckEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForParentSalesOrderId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWoodNetOrderId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForERPOrderId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOpenId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForContact;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCompname;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAddress;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOrderdate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPaydate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDeliveryDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSecondDeliveryDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDesigner;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDesignTel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsCloseFile;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCloseFileHander;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCloseFileDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWorkflowNodeName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRoleGroup;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCompleteStatus;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDrawingsOrder;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEffectDrawing;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBill;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRemittance;
        private DevExpress.XtraLayout.LayoutControlItem ItemForProductionStatus;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTotalSumPrice;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDifferencePrice;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTotalSumSellPrice;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTotalPrice;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsUrgent;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPayman;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPayTotal;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPaymanTel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLogistics;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLogisticsTel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLogisticsSingle;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSalesman;
        private DevExpress.XtraLayout.LayoutControlItem ItemForConsignee;
        private DevExpress.XtraLayout.LayoutControlItem ItemForShippingAddress;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDeliveryWay;
        private DevExpress.XtraLayout.LayoutControlItem ItemForActualDeliveryDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPayType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForQuotationType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSalesDiscount;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCostDiscount;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLogisticsPrice;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLogisticsCycle;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRepeat;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDecompose;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAuditor;
        private DevExpress.XtraLayout.LayoutControlItem ItemForQuote;
        private DevExpress.XtraLayout.LayoutControlItem ItemForQuoteDescription;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCustomerCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForConsigneePhone;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFinalPaymentName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFinalPaymentTime;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFinalPayment;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOrderCnt;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDesginId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWorkflowFile;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsShip;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLockPeople;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNextCycle;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsImportConfirmed;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsH5;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDiscountTotal;
        private DevExpress.XtraLayout.LayoutControlItem ItemForParentOrderId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTransferLockPeople;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTransferDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsDesigner;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRemark;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsNext;

        public FormCustomizeDynamicDesigner()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
