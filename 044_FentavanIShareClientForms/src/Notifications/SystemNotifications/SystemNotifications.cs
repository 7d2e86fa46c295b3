/*
 * Builds its grid in code, without a designer, as two read-only columns bound by field name to
 * NotificationRow. The constructor loads nothing, so the grid stays empty until Init runs. Init
 * asks the notification service for a list with a default paging input. It then projects each
 * item's extra properties into rows.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.MessageService.Notifications;
using Fentavan.MessageService.Notifications.Dto;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Notifications.SystemNotifications
{
    /// <summary>
    /// The signed-in user's notifications (the title and message that each one carries), opened
    /// from the main window's message button.
    /// </summary>
    public class SystemNotifications : XtraForm, ITransientDependency
    {
        /// <summary>
        /// The flat row type the grid binds to; its property names must match the column field
        /// names added in the constructor.
        /// </summary>
        public class NotificationRow
        {
            public string Title { get; set; }
            public string Message { get; set; }
        }

        private readonly IMyNotificationAppService _myNotificationAppService;
        private readonly GridControl gridControl = new GridControl();
        private readonly GridView gridView = new GridView();

        public SystemNotifications(IMyNotificationAppService myNotificationAppService, ILocalizationConfiguration L)
        {
            _myNotificationAppService = myNotificationAppService;
            Text = L["iShare::Message"];
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(640, 400);
            gridControl.Dock = DockStyle.Fill;
            gridControl.MainView = gridView;
            gridView.GridControl = gridControl;
            gridView.OptionsBehavior.Editable = false;
            // nameof ties the column field names to NotificationRow's properties, so renaming a
            // property keeps the binding.
            gridView.Columns.AddVisible(nameof(NotificationRow.Title), L["iShare::Title"]);
            gridView.Columns.AddVisible(nameof(NotificationRow.Message), L["iShare::Message"]);
            Controls.Add(gridControl);
        }

        /// <summary>
        /// Loads the list again, read and unread notifications alike.
        /// </summary>
        public async Task Init()
        {
            var notifications = await _myNotificationAppService.GetListAsync(new UserNotificationGetByPagedDto());
            // A missing "title" or "message" key gives an empty cell instead of an error, and each
            // call replaces the data source with a new list.
            gridControl.DataSource = notifications.Items.Select(n => new NotificationRow
            {
                Title = n.Data.ExtraProperties.GetOrDefault("title")?.ToString(),
                Message = n.Data.ExtraProperties.GetOrDefault("message")?.ToString()
            }).ToList();
        }
    }
}
