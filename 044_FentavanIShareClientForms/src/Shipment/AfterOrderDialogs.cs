/*
 * Holds the after-sales shipment dialogs. SavingObjectDialog turns an OK close into an async save
 * that must succeed before the form closes. AfterOrderCreateDialog builds on it and picks the
 * service to call from the type of DTO its Init overload bound. The judgment grid form creates or
 * updates rows one by one. The distribution form writes one solution code onto a list of item
 * details. Each dialog calls its app service only on confirmation, and any error is shown in a
 * message box with the dialog left open.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shipment.ViewModels;
using Fentavan.Shipment.AfterSalesOrderDetails;
using Fentavan.Shipment.AfterSalesOrderItemDetails;
using Fentavan.Shipment.AfterSalesOrderJudgments;
using Fentavan.Shipment.AfterSalesOrders;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Shipment
{
    /// <summary>
    /// Closes with OK only once its own saving is done: OK from the dialog's Save starts SaveAsync, a
    /// failure is shown and keeps the dialog open.
    /// </summary>
    public abstract class SavingObjectDialog : CUObjectDialog
    {
        /// <summary>
        /// Set once SaveAsync succeeds, so the second closing pass, raised by assigning
        /// DialogResult again, goes through instead of saving twice.
        /// </summary>
        private bool _saved;

        protected SavingObjectDialog(ILocalizationConfiguration l) : base(l)
        {
        }

        protected abstract Task SaveAsync();

        protected override void OnShown(EventArgs e)
        {
            // Reset on each showing so a stale true from an earlier save cannot let the next OK
            // close without saving.
            _saved = false;
            base.OnShown(e);
        }

        /// <summary>
        /// As async void, the handler returns to the form at its first await, and the rest runs
        /// afterwards.
        /// </summary>
        protected override async void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Cancel, the close box and the pass after a successful save are not intercepted.
            if (DialogResult != DialogResult.OK || _saved)
            {
                return;
            }
            // Must be set before the await, because the form reads Cancel as soon as the handler
            // returns there; the close is redone after the save.
            e.Cancel = true;
            try
            {
                // Pushes the value still being typed in the focused editor into the bound DTO, so
                // SaveAsync sends it.
                bindingSource.EndEdit();
                await SaveAsync();
                _saved = true;
                // On a modal form this closes it again, and _saved now lets that pass through.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // None keeps the form open and drops the pending OK, so a later non-OK close is
                // not taken for a save request.
                DialogResult = DialogResult.None;
                XtraMessageBox.Show(ex.Message);
            }
        }
    }

    /// <summary>
    /// Creates an after-sales order (Init()) or, under an order, one of its details (Init(order)): the
    /// order with its number, sales order, customer and handler; the detail with the order it goes back to,
    /// the new order's id and count, the customer taken from the order.
    /// </summary>
    public class AfterOrderCreateDialog : SavingObjectDialog, Volo.Abp.DependencyInjection.ITransientDependency
    {
        private readonly IAfterSalesOrdersAppService _afterSalesOrdersAppService;
        private readonly IAfterSalesOrderDetailsAppService _afterSalesOrderDetailsAppService;

        public AfterOrderCreateDialog(ILocalizationConfiguration l, IAfterSalesOrdersAppService afterSalesOrdersAppService, IAfterSalesOrderDetailsAppService afterSalesOrderDetailsAppService) : base(l)
        {
            _afterSalesOrdersAppService = afterSalesOrdersAppService;
            _afterSalesOrderDetailsAppService = afterSalesOrderDetailsAppService;
            ModuleName = "Shipment";
        }

        public void Init()
        {
            FieldName = "AfterSalesOrder";
            // The judgment date starts at the local current time and the order starts enabled; the
            // DTO's type later tells SaveAsync to create an order.
            bindingSource.DataSource = new AfterSalesOrderCreateDto { JudgmentDate = DateTime.Now, IsEnabled = true };
        }

        public void Init(AfterSalesOrderDetailViewModel order)
        {
            FieldName = "AfterSalesOrderDetail";
            // The new detail is filled from the parent row, so the user only adds what differs;
            // OrderCnt starts at 1.
            bindingSource.DataSource = new AfterSalesOrderDetailCreateDto
            {
                AfterSalesOrderId = order.Id,
                AfterSalesOrderNo = order.AfterSalesOrderNo,
                CustomerName = order.CustomerName,
                CustomerAddress = order.CustomerAddress,
                CustomerPhone = order.CustomerPhone,
                ContractNo = order.ContractNo,
                DealerCode = order.DealerCode,
                Handler = order.Handler,
                JudgmentDate = DateTime.Now,
                OrderCnt = 1
            };
        }

        /// <summary>
        /// Picks the service by the bound DTO's runtime type: an AfterSalesOrderCreateDto from
        /// Init() goes to the orders service, and anything else is cast to a detail DTO. An Init
        /// overload must therefore run first. Exceptions reach OnFormClosing, which shows them.
        /// </summary>
        protected override async Task SaveAsync()
        {
            if (bindingSource.DataSource is AfterSalesOrderCreateDto order)
            {
                await _afterSalesOrdersAppService.CreateAsync(order);
            }
            else
            {
                await _afterSalesOrderDetailsAppService.CreateAsync((AfterSalesOrderDetailCreateDto)bindingSource.DataSource);
            }
        }
    }

    /// <summary>
    /// An after-sales order's judgments (responsible party, department and person, reason, result and
    /// costs) in a grid, read only when the caller only shows them; OK saves the new rows and the changed
    /// ones under the order.
    /// </summary>
    public class AfterOrderJudgmentCreateDialog : XtraForm, Volo.Abp.DependencyInjection.ITransientDependency
    {
        private readonly IAfterSalesOrderJudgmentsAppService _judgmentsAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly GridControl gridControl = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView gridView = new GridView();
        private readonly SimpleButton btnSave = new SimpleButton();
        private AfterSalesOrderDetailViewModel _order;
        /// <summary>
        /// The copy made in Init and wrapped by the grid's BindingList, so rows added in the grid
        /// land here and ids set while saving stay on the same objects.
        /// </summary>
        private List<AfterSalesOrderJudgmentViewModel> _judgments;

        public AfterOrderJudgmentCreateDialog(ILocalizationConfiguration l, IAfterSalesOrderJudgmentsAppService judgmentsAppService, IObjectMapper objectMapper)
        {
            _judgmentsAppService = judgmentsAppService;
            _objectMapper = objectMapper;
            gridView.GridControl = gridControl;
            // The new-item row is where judgments are added; rows added there whose Id stays empty
            // are created on save.
            gridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            gridControl.MainView = gridView;
            btnSave.Text = l["iShare::Permission:Save"];
            btnSave.Click += BtnSave_Click;
            var btnCancel = new SimpleButton { Text = l["iShare::Permission:Cancel"] };
            btnCancel.Click += (s, e) => Close();
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { btnCancel, btnSave });
            Controls.Add(gridControl);
            Controls.Add(buttons);
            ClientSize = new Size(900, 400);
            StartPosition = FormStartPosition.CenterScreen;
            Text = l["Shipment::AfterSalesOrderJudgment"];
        }

        public Task Init(AfterSalesOrderDetailViewModel order, List<AfterSalesOrderJudgmentViewModel> judgments, bool readOnly)
        {
            _order = order;
            // ToList keeps added rows out of the caller's list, but edits to existing rows change
            // the caller's objects. Null gives an empty grid.
            _judgments = (judgments ?? new List<AfterSalesOrderJudgmentViewModel>()).ToList();
            gridControl.DataSource = new System.ComponentModel.BindingList<AfterSalesOrderJudgmentViewModel>(_judgments);
            // Read-only disables editing and hides Save, leaving only Cancel.
            gridView.OptionsBehavior.Editable = !readOnly;
            btnSave.Visible = !readOnly;
            // Nothing is awaited; a completed task is returned so callers can await it.
            return Task.CompletedTask;
        }

        private async void BtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (var judgment in _judgments)
                {
                    // An empty Id marks a row not yet stored on the server.
                    if (judgment.Id == Guid.Empty)
                    {
                        var create = _objectMapper.Map<AfterSalesOrderJudgmentViewModel, AfterSalesOrderJudgmentCreateDto>(judgment);
                        // The parent comes from the order given to Init, not from the row.
                        create.AfterSalesOrderId = _order.Id;
                        // Keeping the returned id means a retry after a later row fails updates
                        // this row rather than creating it again.
                        judgment.Id = (await _judgmentsAppService.CreateAsync(create)).Id;
                    }
                    else
                    {
                        // Every row that has an id is sent as an update, whether edited or not.
                        await _judgmentsAppService.UpdateAsync(judgment.Id, _objectMapper.Map<AfterSalesOrderJudgmentViewModel, AfterSalesOrderJudgmentUpdateDto>(judgment));
                    }
                }
                // Reached only when every row has been saved; after an exception the rows before
                // it stay stored and the dialog stays open.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
    }

    /// <summary>
    /// Gives the chosen after-sales details a distribution solution: the solution code typed in is set on
    /// each detail and saved; OK once they are.
    /// </summary>
    public class DistributionSolutionDialog : XtraForm, Volo.Abp.DependencyInjection.ITransientDependency
    {
        private readonly IAfterSalesOrderItemDetailsAppService _itemDetailsAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly TextEdit solutionEdit = new TextEdit { Location = new Point(12, 12), Size = new Size(360, 20) };
        /// <summary>
        /// Starts empty so Ok_Click leaves the dialog open if InitAsync was never called.
        /// </summary>
        private List<AfterSalesOrderItemDetailDto> _details = new List<AfterSalesOrderItemDetailDto>();

        public DistributionSolutionDialog(ILocalizationConfiguration l, IAfterSalesOrderItemDetailsAppService itemDetailsAppService, IObjectMapper objectMapper)
        {
            _itemDetailsAppService = itemDetailsAppService;
            _objectMapper = objectMapper;
            var ok = new SimpleButton { Text = l["iShare::Confirm"], Location = new Point(200, 44) };
            var cancel = new SimpleButton { Text = l["iShare::Permission:Cancel"], Location = new Point(290, 44) };
            ok.Click += Ok_Click;
            cancel.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { solutionEdit, ok, cancel });
            ClientSize = new Size(384, 80);
            StartPosition = FormStartPosition.CenterScreen;
            Text = l["Shipment::AfterSalesOrderItemDetail:SolutionConfigCode"];
        }

        public void InitAsync(AfterSalesOrderDetailViewModel order, List<AfterSalesOrderItemDetailDto> details)
        {
            // The list is kept by reference, so codes set on OK also show on the caller's objects.
            _details = details ?? new List<AfterSalesOrderItemDetailDto>();
            // Prefills with the first non-empty code; for codes null, "", "A1", "B2" the box shows
            // "A1", and with none it stays empty.
            solutionEdit.EditValue = _details.Select(d => d.SolutionConfigCode).FirstOrDefault(c => !string.IsNullOrEmpty(c));
        }

        /// <summary>With no solution code or no detail the dialog stays open.</summary>
        private async void Ok_Click(object sender, EventArgs e)
        {
            var code = solutionEdit.Text;
            if (string.IsNullOrWhiteSpace(code) || !_details.Any())
            {
                return;
            }
            try
            {
                foreach (var detail in _details)
                {
                    // The code is written onto the DTO before its update, so after a failure the
                    // details up to the failing one already carry it locally.
                    detail.SolutionConfigCode = code;
                    await _itemDetailsAppService.UpdateAsync(detail.Id, _objectMapper.Map<AfterSalesOrderItemDetailDto, AfterSalesOrderItemDetailUpdateDto>(detail));
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
