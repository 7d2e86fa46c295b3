using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Forms.AboutVersion;
using Fentavan.iShare.Client.Forms.Notifications.SystemNotifications;
using Fentavan.Tests.Http;
using Xunit;
using ShellForm = Fentavan.iShare.Client.Shell;

namespace Fentavan.Tests.Shell
{
    /// <summary>
    /// The program's start, sign-in and main window, driven through the login form as a user drives
    /// it, against the stand-in server (its user, its menu, its server version).
    /// </summary>
    public class ShellTests
    {
        internal static void Type(ProgramUnderTest program, string userName, string password)
        {
            program.Control<TextEdit>("UserNameTextEdit").EditValue = userName;
            program.Control<TextEdit>("PasswordTextEdit").EditValue = password;
        }

        /// <summary>
        /// Presses OK and, once the main window shows, runs the action in its message loop, then logs
        /// out (back to the login form). A message box instead of the main window fails the sign-in.
        /// </summary>
        internal static void SignIn(ProgramUnderTest program, Action<ShellForm> inShell)
        {
            Exception failure = null;
            var done = false;
            System.Windows.Forms.Timer closer = null;
            var refused = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f =>
            {
                failure = new Exception("The sign-in was refused: " + ProgramUnderTest.MessageOf(f));
                done = true;
                f.Close();
            });
            var shown = ProgramUnderTest.WhenShown(f => f is ShellForm shell && shell.Ribbon.Pages.Count > 0, f =>
            {
                refused.Dispose();
                try
                {
                    inShell((ShellForm)f);
                }
                catch (Exception e)
                {
                    failure = e;
                }
                finally
                {
                    if (failure != null)
                    {
                        // A failed check can leave a screen's dialog or message open: it is closed, so
                        // that the logout is not held under its modal loop.
                        closer = new System.Windows.Forms.Timer { Interval = 500 };
                        closer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(o => o.Visible && o.Modal).ToList().ForEach(o => o.Close());
                        closer.Start();
                    }
                    Item((ShellForm)f, "Logout").PerformClick();
                    done = true;
                }
            });
            try
            {
                program.Control<SimpleButton>("btnOK").PerformClick();
                ProgramUnderTest.PumpUntil(() => done && program.Login.Visible);
            }
            finally
            {
                refused.Dispose();
                shown.Dispose();
                closer?.Dispose();
            }
            if (failure != null)
            {
                throw new Exception(failure.Message, failure);
            }
        }

        private static BarItem Item(ShellForm shell, string caption) =>
            shell.Ribbon.Pages.SelectMany(p => p.Groups).SelectMany(g => g.ItemLinks).Select(l => l.Item).First(i => i.Caption == caption);

        [Fact]
        public void Start_shows_the_login_form_filled_from_the_saved_profile() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            {
                Assert.True(program.Login.Visible);
                Assert.Equal("factory", program.Control<TextEdit>("TenantNameTextEdit").EditValue);
                Assert.Equal("en", program.Control<LookUpEdit>("ddlLanguage").EditValue);
                Assert.Equal("Login", program.Control<SimpleButton>("btnOK").Text);
            }
        });

        [Fact]
        public void Signing_in_opens_the_main_window_with_the_servers_menu_and_logging_out_returns_to_the_login_form() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            {
                Type(program, StandInServer.UserName, StandInServer.Password);
                List<string> pages = null;
                SignIn(program, shell => pages = shell.Ribbon.Pages.Select(p => p.Text).ToList());

                // One ribbon page per top-level page of the server's menu, in its order, the About page last.
                Assert.Equal(37, pages.Count);
                Assert.Equal(new[] { "ProductionScheduling", "Warehouse" }, pages.Take(2));
                Assert.Equal("关于", pages.Last());
                Assert.True(program.Login.Visible);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is ShellForm && f.Visible);
                Assert.True(program.Control<SimpleButton>("btnOK").Enabled);
            }
        });

        [Fact]
        public void The_about_page_shows_the_version_and_opens_the_skin_group_and_the_notification_list() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            {
                Type(program, StandInServer.UserName, StandInServer.Password);
                string clientVersion = null, serverVersion = null, skin = null;
                RibbonControlStyle style = RibbonControlStyle.Default;
                var notificationColumns = new List<string>();
                SignIn(program, shell =>
                {
                    ProgramUnderTest.WhenShown(f => f is VersionInfo, f =>
                    {
                        ProgramUnderTest.PumpUntil(() => f.Controls.OfType<LabelControl>().Single().Text != "");
                        serverVersion = f.Controls.OfType<LabelControl>().Single().Text;
                        clientVersion = f.Controls.OfType<MemoEdit>().Single().Text.Split('\n')[0].Trim();
                        f.Close();
                    });
                    Item(shell, "VersionInfo").PerformClick();

                    var skinItem = shell.Ribbon.Pages.Last().Groups.SelectMany(g => g.ItemLinks).Select(l => l.Item).OfType<BarEditItem>().Single();
                    skinItem.EditValue = RibbonControlStyle.Office2013;
                    style = shell.Ribbon.RibbonStyle;
                    skin = UserLookAndFeel.Default.SkinName;

                    ProgramUnderTest.WhenShown(f => f is SystemNotifications, f =>
                    {
                        var grid = f.Controls.OfType<GridControl>().Single();
                        notificationColumns.AddRange(((GridView)grid.MainView).Columns.Select(c => c.FieldName));
                        f.Close();
                    });
                    Item(shell, "UnReadMessage").PerformClick();
                    ProgramUnderTest.PumpUntil(() => notificationColumns.Count > 0);
                });

                Assert.Equal("V 10.5.3", clientVersion);
                Assert.Equal("V 10.5.3", serverVersion);
                Assert.Equal(RibbonControlStyle.Office2013, style);
                Assert.Equal("Office 2013", skin);
                Assert.Equal(new[] { "Title", "Message" }, notificationColumns);
            }
        });

        [Fact]
        public void A_wrong_password_and_an_empty_user_name_are_refused_with_the_forms_own_messages() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            {
                // An empty user name: the hint beside it names the rule, and OK cannot be pressed.
                Type(program, "", StandInServer.Password);
                Assert.False(program.Login.UserNameInputValid());
                Assert.False(program.Control<SimpleButton>("btnOK").Enabled);

                Type(program, StandInServer.UserName, "wrong");
                Assert.True(program.Login.UserNameInputValid());
                string message = null;
                ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f =>
                {
                    message = ProgramUnderTest.MessageOf(f);
                    f.Close();
                });
                program.Control<SimpleButton>("btnOK").PerformClick();
                ProgramUnderTest.PumpUntil(() => message != null && program.Control<SimpleButton>("btnOK").Enabled);

                Assert.Equal("LoginErrorInfo", message);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is ShellForm && f.Visible);
            }
        });

        [Fact]
        public void Changing_the_language_at_login_switches_the_culture_and_is_kept_in_the_profile() => ProgramUnderTest.OnGuiThread(() =>
        {
            var culture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                using (var program = new ProgramUnderTest())
                {
                    program.Control<LookUpEdit>("ddlLanguage").EditValue = "ja-JP";
                    Assert.Equal("ja-JP", Thread.CurrentThread.CurrentUICulture.Name);

                    Type(program, StandInServer.UserName, StandInServer.Password);
                    program.Control<CheckEdit>("RememberMeCheckEdit").EditValue = true;
                    SignIn(program, shell => { });

                    Assert.Equal("ja-JP", (string)program.Profile["Language"]);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = culture;
            }
        });
    }
}
