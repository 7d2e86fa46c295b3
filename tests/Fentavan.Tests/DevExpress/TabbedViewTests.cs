/*
 * Puts two user controls as documents into a tabbed view on a shown form and checks, through the
 * TabControl that appears, that each document gets one tab in the order added. It checks that
 * activating a document selects the tab holding its control. It checks that closing from the tab
 * menu respects the Cancel flag set in DocumentClosing, and that CloseAll empties the view.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using Xunit;

namespace Fentavan.Tests.DevExpress
{
    /// <summary>
    /// The main window's document view as the shell sets it up (document manager on the form, tabbed view): one tab a
    /// document, activation, and closing that DocumentClosing may cancel.
    /// </summary>
    public class TabbedViewTests
    {
        [Fact]
        public void Tabbed_view_shows_one_tab_a_document_and_closes_them_unless_cancelled() => Shell.ProgramUnderTest.OnGuiThread(() =>
        {
            using (var form = new Form { Width = 800, Height = 600 })
            {
                var manager = new DocumentManager();
                var view = new TabbedView();
                manager.ContainerControl = form;
                manager.View = view;
                form.Show();
                var orders = new UserControl();
                var boards = new UserControl();
                view.AddDocument(orders).Caption = "Orders";
                view.AddDocument(boards).Caption = "Boards";
                Application.DoEvents();

                // The tabs are taken as the form's only TabControl, so Single fails if the view
                // creates none or more than one.
                var tabs = form.Controls.OfType<TabControl>().Single();
                Assert.Equal(new[] { "Orders", "Boards" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
                Assert.Equal(new Control[] { orders, boards }, view.Documents.Select(d => d.Control));
                view.ActivateDocument(orders);
                Assert.Same(orders, tabs.SelectedTab.Controls.Cast<Control>().Single());

                // The handler captures cancel, so switching it to false later changes the next
                // close without subscribing again.
                var cancel = true;
                var closing = 0;
                view.DocumentClosing += (s, e) => { closing++; e.Cancel = cancel; };
                // The first context-menu item acts on Orders, the active document; with Cancel set
                // the close is refused and both pages stay.
                tabs.ContextMenuStrip.Items[0].PerformClick();
                Assert.Equal(2, tabs.TabPages.Count);

                cancel = false;
                tabs.ContextMenuStrip.Items[0].PerformClick();
                Assert.Equal(new Control[] { boards }, view.Documents.Select(d => d.Control));
                view.Controller.CloseAll();
                Assert.Empty(view.Documents);
                Assert.Equal(0, tabs.TabPages.Count);
                // Three closings: the cancelled attempt, the close of Orders, and CloseAll on the
                // one remaining document, so CloseAll raises DocumentClosing for each document
                // too.
                Assert.Equal(3, closing);
            }
        });
    }
}
