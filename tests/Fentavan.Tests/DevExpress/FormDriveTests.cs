/*
 * Builds small forms from DevExpress controls and drives them through the Windows Forms controls
 * those controls contain, checking that each action raises the matching DevExpress event and that
 * the editors' values follow. Both tests run their bodies through
 * Shell.ProgramUnderTest.OnGuiThread. Each test wires up controls and handlers first, then hands
 * them to OnForm, which puts them on a shown form and runs the driving code. The editor test
 * records events as strings in one list, so its last check covers both which events fired and
 * their order. The grid test records focus changes and counts selection changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Fentavan.Tests.DevExpress
{
    /// <summary>
    /// A form built the way the screens build theirs (grid, text editor, look-up editor, button, ribbon button), shown
    /// under Xvfb and driven through the Windows Forms controls the editors, the grid and the ribbon host: typing,
    /// picking, clicking.
    /// </summary>
    public class FormDriveTests
    {
        /// <summary>
        /// Row type bound to the look-up editor and the grid; its property names are the strings
        /// given as DisplayMember, ValueMember and column FieldName, so renaming a property breaks
        /// those bindings.
        /// </summary>
        public class Board
        {
            public int Id { get; set; }
            public string Name { get; set; }
            public decimal Thickness { get; set; }
        }

        /// <summary>
        /// The tests read rows by index and expect ids by position, for example Birch at index 1
        /// with Id 8 and Walnut at index 2 with Id 9, so these expectations depend on this order.
        /// </summary>
        static readonly List<Board> Boards = new List<Board>
        {
            new Board { Id = 7, Name = "Oak", Thickness = 18 },
            new Board { Id = 8, Name = "Birch", Thickness = 12 },
            new Board { Id = 9, Name = "Walnut", Thickness = 25 },
        };

        /// <summary>
        /// Runs fill before Show so the controls are on the form when it first appears, and pumps
        /// pending messages once so creation and layout finish before drive. The using disposes the
        /// form, and with it the controls added to it, even when an assertion in drive throws.
        /// </summary>
        static void OnForm(Action<Form> fill, Action<Form> drive)
        {
            using (var form = new Form { Width = 800, Height = 600 })
            {
                fill(form);
                form.Show();
                Application.DoEvents();
                drive(form);
            }
        }

        [Fact]
        public void Editors_and_button_raise_their_events_when_driven() => Shell.ProgramUnderTest.OnGuiThread(() =>
        {
            var text = new TextEdit { Dock = DockStyle.Top };
            var lookUp = new LookUpEdit { Dock = DockStyle.Top };
            var button = new SimpleButton { Text = "Save", Dock = DockStyle.Top };
            var events = new List<string>();
            text.EditValueChanged += (s, e) => events.Add("text:" + ((TextEdit)s).EditValue);
            lookUp.Properties.DataSource = Boards;
            lookUp.Properties.DisplayMember = "Name";
            lookUp.Properties.ValueMember = "Id";
            lookUp.EditValueChanged += (s, e) => events.Add("lookUp:" + ((LookUpEdit)s).EditValue);
            button.Click += (s, e) => events.Add("click");
            var ribbon = new RibbonControl();
            var reload = new BarButtonItem { Caption = "Reload" };
            ribbon.Items.Add(reload);
            var page = new RibbonPage("Boards");
            ribbon.Pages.Add(page);
            var group = new RibbonPageGroup("Data");
            page.Groups.Add(group);
            group.ItemLinks.Add(reload);
            reload.ItemClick += (s, e) => events.Add("ribbon:" + e.Item.Caption);

            // The fill step only adds the controls; all typing, picking and clicking happens in
            // the drive step, after the form is shown.
            OnForm(f => f.Controls.AddRange(new Control[] { button, lookUp, text, ribbon }), f =>
            {
                // The text goes into the TextBox hosted by the editor rather than into EditValue,
                // so the editor itself must turn it into an EditValueChanged reporting "panel 1".
                text.Controls.OfType<TextBox>().Single().Text = "panel 1";
                var combo = lookUp.Controls.OfType<ComboBox>().Single();
                Assert.Equal(new[] { "Oak", "Birch", "Walnut" }, combo.Items.Cast<object>().Select(i => i.ToString()));
                // Index 1 is Birch, whose Id is 8, so EditValueChanged must report the ValueMember
                // 8 rather than the display text.
                combo.SelectedIndex = 1;
                button.PerformClick();
                // The ribbon button is found by its caption among the ToolStripButtons of the
                // ribbon's ToolStrips; Single fails if no button or more than one carries that
                // caption.
                var reloadButton = ribbon.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.OfType<ToolStripButton>()).Single(b => b.Text == "Reload");
                reloadButton.PerformClick();

                // The list is compared in sequence, so the events must arrive in the order they
                // were driven.
                Assert.Equal(new[] { "text:panel 1", "lookUp:8", "click", "ribbon:Reload" }, events);
                // The ToolStripButton was looked up before the item was disabled, so this checks
                // that the BarButtonItem and its hosted button stay linked after creation.
                reload.Enabled = false;
                Assert.False(reloadButton.Enabled);
                Assert.Equal("panel 1", text.Text);
                Assert.Equal(8, lookUp.EditValue);
                Assert.Same(Boards[1], lookUp.GetSelectedDataRow());

                // Goes the other way: setting the value 9 from code must change the combo's shown
                // text to Walnut.
                lookUp.EditValue = 9;
                Assert.Equal("Walnut", combo.Text);
            });
        });

        [Fact]
        public void Grid_shows_the_list_rows_and_follows_focus_and_selection() => Shell.ProgramUnderTest.OnGuiThread(() =>
        {
            var grid = new GridControl { Dock = DockStyle.Fill };
            var view = new GridView();
            grid.MainView = view;
            view.Columns.AddRange(new[]
            {
                new GridColumn { FieldName = "Name", Caption = "Board", Visible = true },
                new GridColumn { FieldName = "Thickness", Visible = true },
            });
            // MultiSelect is on so that selecting two rows in the hosted table can come back as
            // two selected row handles.
            view.OptionsSelection.MultiSelect = true;
            var focused = new List<int>();
            // Each focus change appends the new row handle; the later expectation of 0 then 2
            // means binding focuses row 0, moving the current cell focuses row 2, and no other
            // focus change comes between them.
            view.FocusedRowChanged += (s, e) => focused.Add(e.FocusedRowHandle);
            var selectionChanges = 0;
            view.SelectionChanged += (s, e) => selectionChanges++;

            OnForm(f => f.Controls.Add(grid), f =>
            {
                // The data source is set after the form is shown, and messages are pumped again so
                // the hosted DataGridView has built its rows before they are counted.
                grid.DataSource = Boards;
                Application.DoEvents();
                var table = grid.Controls.OfType<DataGridView>().Single();
                Assert.Equal(3, table.Rows.Count);
                // The header uses the column's Caption when one is given ("Board") and the field
                // name otherwise ("Thickness").
                Assert.Equal(new[] { "Board", "Thickness" }, table.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                Assert.Equal(3, view.RowCount);
                Assert.Same(Boards[0], view.GetFocusedRow());

                // Here row handles match list indexes: moving the current cell to row 2 must make
                // handle 2 focused, and that handle must give back Boards[2].
                table.CurrentCell = table.Rows[2].Cells[0];
                Assert.Equal(2, view.FocusedRowHandle);
                Assert.Same(Boards[2], view.GetFocusedRow());
                Assert.Equal("Walnut", view.GetRowCellValue(2, "Name"));
                Assert.Equal(new[] { 0, 2 }, focused);

                // Clears any selection left by the focus change so that only rows 0 and 2 are
                // selected when GetSelectedRows is read.
                table.ClearSelection();
                table.Rows[0].Selected = true;
                table.Rows[2].Selected = true;
                Assert.Equal(new[] { 0, 2 }, view.GetSelectedRows());
                // Only checks that at least one selection change was reported, not how many.
                Assert.True(selectionChanges > 0);

                // The write goes through the view, and the check reads the Board in the list, so
                // the grid must edit the bound object itself: Birch's thickness changes from 12 to
                // 15.
                view.SetRowCellValue(1, "Thickness", 15m);
                Assert.Equal(15m, Boards[1].Thickness);
            });
        });
    }
}
