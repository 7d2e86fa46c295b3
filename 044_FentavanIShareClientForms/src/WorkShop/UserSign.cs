/*
 * Shows a modal dialog that signs operators in to a machine or out of it. The operators at work
 * arrive as one comma- or semicolon-separated string. UserSignInOrOut splits it, fills the dialog
 * and, while the dialog is open, lets an optional serial badge reader append scanned codes to the
 * text box. After OK it sends the chosen names to the machine service and returns the updated
 * operator string. OpenReader and CloseReader bracket ShowDialog, so the port is held only while
 * the dialog is up.
 */
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.ProductionScheduling.Machines;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.WorkShop
{
    /// <summary>
    /// Operator sign-in ("SIGN") and sign-out ("SIGNOUT") of a scan station: the operators are typed
    /// or read from the badge reader on the station's serial port, the machine's sign is recorded
    /// through the machine service, and the operators then at work come back comma-separated.
    /// </summary>
    public class UserSign : XtraForm, ITransientDependency
    {
        /// <summary>
        /// Any operation type other than SignOut, including null or an unknown value, is handled as
        /// a sign-in.
        /// </summary>
        public const string SignIn = "SIGN";
        public const string SignOut = "SIGNOUT";

        private readonly ILocalizationConfiguration L;
        private readonly IMachineAppService _machineAppService;
        private readonly IObjectMapper _objectMapper;
        private TextEdit txtPerson;
        private ListBoxControl lstPersons;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;
        private LabelControl labPerson;
        private SerialPort serialPort;

        public UserSign(ILocalizationConfiguration l, IMachineAppService machineAppService, IObjectMapper objectMapper)
        {
            L = l;
            _machineAppService = machineAppService;
            _objectMapper = objectMapper;
            InitializeComponent();
            labPerson.Text = L["Package::OMSClient:SignPersonnel"];
            btnCancel.Text = L["Package::Cancel"];
        }

        /// <summary>
        /// The operators a sign-in adds or a sign-out removes: the names entered, trimmed, once each.
        /// </summary>
        public static List<string> SplitPersons(string personValue)
        {
            // Null gives an empty list. Distinct is case-sensitive and keeps first-seen order, so
            // " A;B,,A " gives [A, B], while "a" and "A" stay two names.
            return (personValue ?? string.Empty).Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(x => x.Trim()).Where(x => x.Length > 0).Distinct().ToList();
        }

        /// <summary>
        /// Shows the dialog for the machine and records the sign. A cancel leaves the operators as
        /// they were.
        /// </summary>
        public async Task<SignInOrOutModel> UserSignInOrOut(string operationType, string mdCode, Guid machineId, Guid workGroupId,
            string personValue, string comPort, string baudrate)
        {
            var current = SplitPersons(personValue);
            var signIn = operationType != SignOut;
            this.SetFormControlsStyle(L[signIn ? "Package::OMSClient:Sign" : "Package::OMSClient:SignOut"] + " " + mdCode);
            btnOk.Text = L[signIn ? "Package::OMSClient:Sign" : "Package::OMSClient:SignOut"];
            txtPerson.Text = string.Empty;
            lstPersons.Items.Clear();
            if (!signIn)
            {
                // A sign-out offers the operators at work, all chosen.
                current.ForEach(p => lstPersons.Items.Add(p));
            }
            // The reader opens before the modal dialog, so scans typed in while it is shown reach
            // txtPerson. The finally block releases the port even if ShowDialog throws.
            OpenReader(comPort, baudrate);
            DialogResult result;
            try
            {
                result = ShowDialog();
            }
            finally
            {
                CloseReader();
            }
            // The text box is read after the dialog closes, so it includes both typed names and
            // badge scans.
            var persons = SplitPersons(txtPerson.Text);
            if (!signIn)
            {
                // For a sign-out, the names typed or scanned are joined with the names selected in
                // the list. Union drops any name found in both.
                persons = persons.Union(lstPersons.SelectedItems.Cast<object>().Select(x => x.ToString())).ToList();
            }
            // A cancel, or an OK with no names, makes no service call. It hands back the caller's
            // original string unchanged, with no message.
            if (result != DialogResult.OK || persons.Count == 0)
            {
                return new SignInOrOutModel { PersonValue = personValue, ReturnMes = null };
            }
            var input = _objectMapper.Map<UsersSignModel, MachineUserSignDto>(new UsersSignModel
            {
                WorkGroupId = workGroupId,
                MatchineId = machineId,
                Users = persons.Select(p => new UsersId { Name = p }).ToList()
            });
            if (signIn)
            {
                await _machineAppService.UpdateMachineUsersSignAsync(input);
                // Union keeps the existing order and appends only new names. Current "A,B" signed
                // in with "B,C" becomes "A,B,C".
                current = current.Union(persons).ToList();
            }
            else
            {
                await _machineAppService.UpdateMachineUsersSignOutAsync(input);
                // Except removes the signed-out names and also drops duplicates. Current "A,B,C"
                // with "B" signed out becomes "A,C".
                current = current.Except(persons).ToList();
            }
            return new SignInOrOutModel
            {
                PersonValue = string.Join(",", current),
                ReturnMes = L[signIn ? "Package::OMSClient:Sign" : "Package::OMSClient:SignOut"] + ": " + string.Join(",", persons)
            };
        }

        private void OpenReader(string comPort, string baudrate)
        {
            // With no port name, or a baud rate that is not an integer, no reader is opened. The
            // dialog still works by typing.
            if (string.IsNullOrWhiteSpace(comPort) || !int.TryParse(baudrate, out var rate))
            {
                return;
            }
            try
            {
                // The port is set to 8 data bits, no parity and one stop bit at the given baud
                // rate.
                serialPort = new SerialPort(comPort, rate, Parity.None, 8, StopBits.One);
                serialPort.DataReceived += (s, e) =>
                {
                    // SerialPort raises DataReceived on a worker thread. The text is read there,
                    // but the text box is only touched through BeginInvoke on the UI thread.
                    var code = serialPort.ReadExisting().Trim();
                    if (code.Length > 0)
                    {
                        // The scanned code is appended and the whole text re-split, so separators
                        // are normalised and a repeat scan adds nothing. "A" plus scan "B" gives
                        // "A,B", and a second scan of "A" leaves it "A,B".
                        BeginInvoke(new Action(() => txtPerson.Text = string.Join(",", SplitPersons(txtPerson.Text + "," + code))));
                    }
                };
                serialPort.Open();
            }
            catch (Exception ex)
            {
                // A port that fails to open is disposed and the error is shown. The dialog then
                // opens without a reader.
                CloseReader();
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void CloseReader()
        {
            // Close runs only on an open port. The field is reset to null, so a second call, or a
            // call after a failed open, does nothing.
            if (serialPort != null)
            {
                if (serialPort.IsOpen)
                {
                    serialPort.Close();
                }
                serialPort.Dispose();
                serialPort = null;
            }
        }

        private void InitializeComponent()
        {
            this.labPerson = new LabelControl();
            this.txtPerson = new TextEdit();
            this.lstPersons = new ListBoxControl();
            this.btnOk = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.labPerson.Location = new System.Drawing.Point(12, 12);
            this.labPerson.Name = "labPerson";
            this.labPerson.Size = new System.Drawing.Size(300, 14);
            this.txtPerson.Location = new System.Drawing.Point(12, 32);
            this.txtPerson.Name = "txtPerson";
            this.txtPerson.Size = new System.Drawing.Size(300, 20);
            this.lstPersons.Location = new System.Drawing.Point(12, 60);
            this.lstPersons.Name = "lstPersons";
            this.lstPersons.SelectionMode = SelectionMode.MultiExtended;
            this.lstPersons.Size = new System.Drawing.Size(300, 100);
            this.btnOk.Location = new System.Drawing.Point(156, 170);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnCancel.Location = new System.Drawing.Point(237, 170);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(324, 205);
            this.Controls.Add(this.labPerson);
            this.Controls.Add(this.txtPerson);
            this.Controls.Add(this.lstPersons);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "UserSign";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
