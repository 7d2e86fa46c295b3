using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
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
        /// Types the user name and the password into their editors as a user does: a click into each, then its
        /// keys, so that each editor is entered and left as the user moves on.
        /// </summary>
        private static void TypeAsUser(ProgramUnderTest program, string userName, string password)
        {
            Type(program, "", "");
            foreach (var (editor, text) in new[] { ("UserNameTextEdit", userName), ("PasswordTextEdit", password) })
            {
                var edit = program.Control<TextEdit>(editor);
                User.Click(edit);
                ProgramUnderTest.PumpUntil(() => edit.ContainsFocus);
                User.Type(edit, text);
                ProgramUnderTest.PumpUntil(() => (string)edit.EditValue == text);
            }
        }

        /// <summary>
        /// The user's mouse and keyboard as the X server hands them to the program, whose Windows Forms reads them
        /// from its display: a left click goes to the innermost window at its point (Windows Forms hands the click
        /// on a disabled control to its first enabled parent), a key to the control that holds the focus.
        /// </summary>
        private static class User
        {
            [StructLayout(LayoutKind.Sequential, Size = 192)]
            private struct XEvent
            {
                public int Type;
                public IntPtr Serial;
                public int SendEvent;
                public IntPtr Display, Window, Root, Subwindow, Time;
                public int X, Y, XRoot, YRoot;
                public uint State, Detail;
                public int SameScreen;
            }

            [DllImport("libX11")] private static extern IntPtr XOpenDisplay(IntPtr name);
            [DllImport("libX11")] private static extern int XCloseDisplay(IntPtr display);
            [DllImport("libX11")] private static extern IntPtr XDefaultRootWindow(IntPtr display);
            [DllImport("libX11")] private static extern bool XTranslateCoordinates(IntPtr display, IntPtr from, IntPtr to, int x, int y, out int toX, out int toY, out IntPtr child);
            [DllImport("libX11")] private static extern int XSendEvent(IntPtr display, IntPtr window, bool propagate, IntPtr mask, ref XEvent e);
            [DllImport("libX11")] private static extern byte XKeysymToKeycode(IntPtr display, IntPtr keysym);
            [DllImport("libX11")] private static extern IntPtr XKeycodeToKeysym(IntPtr display, byte keycode, int index);
            [DllImport("libX11")] private static extern IntPtr XStringToKeysym(string name);

            private const int KeyPress = 2, ButtonPress = 4, ShiftMask = 1, Button1Mask = 0x100;
            private static long time;

            public static void Click(Control control) => Send(control, (display, e) =>
            {
                e.Detail = 1;
                return new[] { e, Next(e, Button1Mask) };
            });

            /// <summary>Each character's key (shifted where the character is its key's second one).</summary>
            public static void Type(Control control, string text) => Send(control, (display, e) =>
                text.SelectMany(c => Key(display, e, (IntPtr)c)).ToArray());

            /// <summary>A key by its X name (Return, Tab).</summary>
            public static void Press(Control control, string key) => Send(control, (display, e) => Key(display, e, XStringToKeysym(key)));

            private static XEvent[] Key(IntPtr display, XEvent e, IntPtr keysym)
            {
                e.Type = KeyPress;
                e.Detail = XKeysymToKeycode(display, keysym);
                if (XKeycodeToKeysym(display, (byte)e.Detail, 0) == keysym)
                {
                    return new[] { e, Next(e, 0) };
                }
                var shift = Key(display, e, XStringToKeysym("Shift_L"));
                e.State = ShiftMask;
                return new[] { shift[0], e, Next(e, ShiftMask), shift[1] };
            }

            /// <summary>The release that follows a press.</summary>
            private static XEvent Next(XEvent press, uint state)
            {
                press.Type++;
                press.State = state;
                return press;
            }

            /// <summary>Sends the events, made from a press at the middle of the control, to the innermost window there.</summary>
            private static void Send(Control control, Func<IntPtr, XEvent, XEvent[]> events)
            {
                var point = control.PointToScreen(new Point(control.Width / 2, control.Height / 2));
                var display = XOpenDisplay(IntPtr.Zero);
                try
                {
                    var root = XDefaultRootWindow(display);
                    var e = new XEvent { Type = ButtonPress, SendEvent = 1, Display = display, Root = root, XRoot = point.X, YRoot = point.Y, SameScreen = 1 };
                    for (var child = root; child != IntPtr.Zero; )
                    {
                        e.Window = child;
                        XTranslateCoordinates(display, root, child, point.X, point.Y, out e.X, out e.Y, out child);
                    }
                    foreach (var one in events(display, e))
                    {
                        // A second press within the double-click time at the same point is a double click.
                        var copy = one;
                        copy.Time = (IntPtr)(time += 1000);
                        // Each kind of event goes to the windows that asked for it (KeyPress 1, KeyRelease 2, ButtonPress 4, ButtonRelease 8).
                        XSendEvent(display, one.Window, true, (IntPtr)(1 << (one.Type - KeyPress)), ref copy);
                    }
                }
                finally
                {
                    XCloseDisplay(display);
                }
            }
        }

        /// <summary>
        /// Presses OK (or does what the user does to sign in) and, once the main window shows, runs the action in
        /// its message loop, then logs out (back to the login form). A message box instead of the main window
        /// fails the sign-in.
        /// </summary>
        internal static void SignIn(ProgramUnderTest program, Action<ShellForm> inShell, Action press = null)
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
                (press ?? program.Control<SimpleButton>("btnOK").PerformClick)();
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
        public void Each_page_of_the_main_windows_ribbon_chosen_by_its_header_shows_each_of_its_items_where_a_click_reaches_it() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            {
                Type(program, StandInServer.UserName, StandInServer.Password);
                var missed = new List<string>();
                SignIn(program, shell =>
                {
                    // The menu is laid out before the window is maximized; the Optimization page holds 54 screens.
                    // The headers that do not fit are chosen from their overflow menu, which must close.
                    var headers = shell.Ribbon.Controls.OfType<ToolStrip>().Last();
                    for (var index = 0; index < shell.Ribbon.Pages.Count; index++)
                    {
                        var header = headers.Items[index];
                        if (header.Placement == ToolStripItemPlacement.Overflow)
                        {
                            headers.OverflowButton.ShowDropDown();
                        }
                        header.PerformClick();
                        Application.DoEvents();
                        if (headers.OverflowButton.DropDown.Visible)
                        {
                            missed.Add("the open overflow menu of " + header.Text);
                        }
                        var strip = shell.Ribbon.Controls.OfType<ToolStrip>().First();
                        missed.AddRange(strip.Items.Cast<ToolStripItem>().Where(i => !(i is ToolStripSeparator))
                            .Where(i => i.Placement != ToolStripItemPlacement.Main || strip.GetItemAt(i.Bounds.X + i.Width / 2, i.Bounds.Y + i.Height / 2) != i)
                            .Select(i => i.Text));
                    }
                });
                Assert.Empty(missed);
            }
        });

        [Fact]
        public void A_click_on_the_login_button_signs_in() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            {
                TypeAsUser(program, StandInServer.UserName, StandInServer.Password);
                SignIn(program, shell => { }, () => User.Click(program.Control<SimpleButton>("btnOK")));
            }
        });

        [Fact]
        public void Enter_typed_right_after_the_password_signs_in() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            {
                TypeAsUser(program, StandInServer.UserName, StandInServer.Password);
                SignIn(program, shell => { }, () => User.Press(program.Control<TextEdit>("PasswordTextEdit"), "Return"));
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

        // The password typed for a sign-in that the server refuses is not left in the program's settings file.
        [Fact]
        public void A_refused_sign_in_leaves_the_typed_password_out_of_the_settings_file() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            {
                Type(program, StandInServer.UserName, "wrong");
                var refused = false;
                ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => { refused = true; f.Close(); });
                program.Control<SimpleButton>("btnOK").PerformClick();
                ProgramUnderTest.PumpUntil(() => refused && program.Control<SimpleButton>("btnOK").Enabled);

                // The file as the program names it when it writes the login back (the name differs in case).
                var settings = Newtonsoft.Json.Linq.JObject.Parse(System.IO.File.ReadAllText(System.IO.Path.Combine(AppContext.BaseDirectory, "appSettings.json")));
                Assert.Equal("", (string)settings["IdentityClients"]["Default"]["UserPassword"]);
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
