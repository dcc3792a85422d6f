/*
 * Drives each base form the way a user would. It checks that toolbar clicks, grid events and menu
 * items reach the hooks that the test forms record in Calls, and that the exit buttons dispose the
 * form. Forms with a permission-gated toolbar are opened through Mdi.Open with module/tool grants;
 * the others are shown on their own. Grid events are raised through DataGridView's protected On...
 * methods, which need a cell to exist, so WithOneRow comes before those raises.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using MISLib.BaseClass;
using Xunit;

namespace MISLib.Tests
{
    public class BaseFormTests
    {
        /// <summary>
        /// Raises a grid event through the grid's own protected On... method, as a user's action does.
        /// </summary>
        static void Raise(DataGridView grid, string method, params object[] args)
        {
            // GetMethod looks the name up only among DataGridView's non-public instance methods,
            // so it must name a single overload. An unknown name gives null, and the Invoke call
            // then throws.
            typeof(DataGridView).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, args);
        }

        /// <summary>
        /// One column and one row make cell (0, 0) exist; every raised event in these tests points
        /// at that cell.
        /// </summary>
        static DataGridView WithOneRow(DataGridView grid)
        {
            grid.Columns.Add("Name", "名称");
            grid.Rows.Add();
            return grid;
        }

        /// <summary>
        /// Controls[...] searches only the form's direct children, so the bar must sit directly on
        /// the form. Items[name] matches a button's Name.
        /// </summary>
        static void ClickTool(Form form, string name)
        {
            ((Bar)form.Controls["barNavigation"]).Items[name].PerformClick();
        }

        [Fact]
        public void BaseForm_HasAFixed898x698ClientAreaCentredOnScreen()
        {
            using (BaseForm form = new BaseForm())
            {
                form.Show();
                Rectangle screen = Screen.PrimaryScreen.WorkingArea;
                Assert.Equal(new Size(898, 698), form.ClientSize);
                Assert.Equal(FormBorderStyle.FixedSingle, form.FormBorderStyle);
                // Centres are compared with one pixel of slack either way, because halving an odd
                // width or height rounds down.
                Assert.InRange(form.Left + form.Width / 2 - (screen.Left + screen.Width / 2), -1, 1);
                Assert.InRange(form.Top + form.Height / 2 - (screen.Top + screen.Height / 2), -1, 1);
            }
        }

        [Fact]
        public void BaseInfoForm_ToolbarAndGridReachTheirHooksAndExitCloses()
        {
            string[] tools = { "toolIncrease", "toolModify", "toolDelete", "toolRefresh", "toolPrint", "toolVerify", "toolOppVerify" };
            TestInfoForm form = new TestInfoForm();
            // Every tool is granted for the BaseInfoForm module, so the permission check hides no
            // button before it is clicked.
            using (Mdi.Open(form, tools.Select(tool => "BaseInfoForm/" + tool).ToArray()))
            {
                foreach (string tool in tools)
                {
                    ClickTool(form, tool);
                }
                Raise(WithOneRow(form.Grid), "OnCellClick", new DataGridViewCellEventArgs(0, 0));
                Raise(form.Grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 0));
                // The expected order is the click order: the seven tools in array order, then the
                // two cell events.
                Assert.Equal(tools.Concat(new[] { "CellClick", "CellDoubleClick" }), form.Calls);

                ClickTool(form, "toolClose");
                // Closing a form that was shown without ShowDialog disposes it, so IsDisposed
                // confirms that toolClose closed it.
                Assert.True(form.IsDisposed);
            }
        }

        [Fact]
        public void BaseInfoForm_RowHeadersShowTheOneBasedRowNumbersWhenTheGridPaintsItself()
        {
            TestInfoForm form = new TestInfoForm();
            using (Mdi.Open(form))
            {
                DataGridView grid = form.Grid;
                grid.Columns.Add("Code", "编码");
                grid.Columns.Add("Name", "名称");
                grid.Rows.Add("A01", "螺丝");
                grid.Rows.Add("A02", "螺母");
                grid.Rows.Add("A03", "垫片");
                Func<Bitmap> paint = () =>
                {
                    Bitmap bitmap = new Bitmap(grid.Width, grid.Height);
                    grid.DrawToBitmap(bitmap, new Rectangle(Point.Empty, grid.Size));
                    return bitmap;
                };
                Dictionary<int, Rectangle> rows = new Dictionary<int, Rectangle>();
                // This handler is added after the form's own, so it runs after each number is
                // drawn and only records the row's bounds. It stays attached for the second paint
                // and stores the same bounds again.
                grid.RowPostPaint += (sender, e) => rows[e.RowIndex] = e.RowBounds;
                Bitmap painted = paint();
                // Three painted rows mean three numbers are drawn in the overlay below.
                Assert.Equal(new[] { 0, 1, 2 }, rows.Keys.OrderBy(row => row));

                // The grid painted again without the form's row-number handler, then each number drawn by hand where it belongs.
                grid.RowPostPaint -= (DataGridViewRowPostPaintEventHandler)Delegate.CreateDelegate(typeof(DataGridViewRowPostPaintEventHandler), form,
                    typeof(BaseInfoForm).GetMethod("dgvBasicData_RowPostPaint", BindingFlags.NonPublic | BindingFlags.Instance));
                // Delegates with the same target and method compare equal, so the -= above
                // detaches the form's handler, and this picture has no row numbers. The loop then
                // draws each number with the header font and fore colour, 20 pixels right and 5
                // down from the row's corner. For example, "1" for row 0 goes at (X + 20, Y + 5).
                Bitmap expected = paint();
                DataGridViewCellStyle style = grid.RowHeadersDefaultCellStyle;
                using (Graphics graphics = Graphics.FromImage(expected))
                {
                    foreach (KeyValuePair<int, Rectangle> row in rows)
                    {
                        graphics.DrawString((row.Key + 1).ToString(), style.Font, new SolidBrush(style.ForeColor), row.Value.X + 20, row.Value.Y + 5);
                    }
                }
                // Every pixel is compared, with index i mapping to column i % Width and row i /
                // Width. For example, with a width of 300, i = 605 is pixel (5, 2). Any difference
                // in a number's text, position, font or colour fails the test.
                Assert.True(Enumerable.Range(0, grid.Width * grid.Height).All(i => painted.GetPixel(i % grid.Width, i / grid.Width) == expected.GetPixel(i % grid.Width, i / grid.Width)));
            }
        }

        [Fact]
        public void BaseInfoOptForm_VerifyAndOppVerifyReachTheirHooksAndExitCloses()
        {
            TestOptForm form = new TestOptForm();
            // The grants use the BaseInfoOptForm module name, not BaseInfoForm.
            using (Mdi.Open(form, "BaseInfoOptForm/toolVerify", "BaseInfoOptForm/toolOppVerify"))
            {
                ClickTool(form, "toolVerify");
                ClickTool(form, "toolOppVerify");
                Assert.Equal(new[] { "toolVerify", "toolOppVerify" }, form.Calls);

                ClickTool(form, "toolClose");
                Assert.True(form.IsDisposed);
            }
        }

        [Fact]
        public void EditInfoBaseForm_ExitCloses()
        {
            EditInfoBaseForm form = new EditInfoBaseForm();
            // The form is shown without an MDI parent or grants, and btnClose is found among its
            // direct children.
            form.Show();
            ((Button)form.Controls["btnClose"]).PerformClick();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void EditMasterDetailBaseForm_DetailGridEventsReachTheirHooks()
        {
            using (TestMasterDetailForm form = new TestMasterDetailForm())
            {
                form.Show();
                DataGridView grid = WithOneRow(form.dgvDetailInformation);
                Raise(grid, "OnCellClick", new DataGridViewCellEventArgs(0, 0));
                Raise(grid, "OnCellEndEdit", new DataGridViewCellEventArgs(0, 0));
                // The first argument is displayErrorDialogIfNoHandler. Passing false keeps the
                // grid from showing its own error dialog if no handler were attached.
                Raise(grid, "OnDataError", false, new DataGridViewDataErrorEventArgs(new FormatException(), 0, 0, DataGridViewDataErrorContexts.Commit));
                Assert.Equal(new[] { "CellClick", "CellEndEdit", "DataError" }, form.Calls);
            }
        }

        [Fact]
        public void SingleChoiceBaseForm_QueryButtonItsSubItemsGridAndMenuReachTheirHooks()
        {
            using (TestSingleChoiceForm form = new TestSingleChoiceForm())
            {
                form.Show();
                // Find with true also searches nested containers, unlike the Controls[...] lookups
                // elsewhere.
                ButtonX query = (ButtonX)form.Controls.Find("btnQuery", true)[0];
                form.AddItemButton("btnExport", "导出");
                // The new item is looked up in the query button's context menu, by the name that
                // was given to AddItemButton.
                ToolStripItem export = query.ContextMenuStrip.Items["btnExport"];
                Assert.Equal("导出", export.Text);

                query.PerformClick();
                export.PerformClick();
                Raise(WithOneRow(form.Grid), "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 0));
                form.Grid.ContextMenuStrip.Items["tsmiDel"].PerformClick();
                // The export entry is expected as the item object itself, not as a name, which is
                // why the array is object[]. Assert.Equal compares the elements one by one, in
                // order.
                Assert.Equal(new object[] { "btnQuery", export, "CellDoubleClick", "tsmiDel" }, form.Calls);

                form.Width = 942;
                form.MoveSearchButton();
                // The button's left edge is expected 100 pixels in from the form's outer width:
                // 942 − 100 = 842.
                Assert.Equal(842, query.Left);
            }
        }

        [Fact]
        public void MoreChoiceBaseForm_ChoiceGridClickAndItsMenuReachTheirHooks()
        {
            using (TestMoreChoiceForm form = new TestMoreChoiceForm())
            {
                form.Show();
                // The Choice column already exists once the form is shown, before any row is
                // added.
                Assert.Equal("选择", form.Grid.Columns["Choice"].HeaderText);
                form.Grid.Rows.Add();
                // This clicks the first cell of the row added just above. The three menu items are
                // then clicked in order and recorded after it.
                Raise(form.Grid, "OnCellClick", new DataGridViewCellEventArgs(0, 0));
                foreach (string item in new[] { "tsmiChose", "tsmiChoseQX", "tsmiChoseFX" })
                {
                    form.Grid.ContextMenuStrip.Items[item].PerformClick();
                }
                Assert.Equal(new[] { "CellClick", "tsmiChose", "tsmiChoseQX", "tsmiChoseFX" }, form.Calls);
            }
        }
    }
}
