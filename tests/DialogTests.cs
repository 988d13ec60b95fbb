/*
 * Drives the 选择核准件 dialog through its controls as a user would: querying by type and number,
 * moving through pages, resetting, and selecting or closing. Each test checks grid cells, the
 * pager's text and the messages shown. Select runs AuthoringSelMain.Select while the user's
 * actions act on the open dialog; the other tests show an AuthoringForm directly and dispose it.
 * The expected values come from the service's data, where type 1 has 33 records and type 19 has
 * three.
 */
using System;
using System.Windows.Forms;
using ELDATRA.DC.INV.CL.Common.AuthoringSel;
using ELDATRA.DC.INV.CL.Common.CLControls;
using Xunit;

namespace AuthoringSel.Tests
{
    /// <summary>
    /// The jobs of the dialog 选择核准件, run against the comquery.service stand-in and its data.
    /// </summary>
    public class DialogTests
    {
        private static AuthoringForm Open()
        {
            AuthoringForm form = new AuthoringForm();
            form.Show();
            // Handles the messages queued by showing the form before the test reaches into its
            // controls.
            Application.DoEvents();
            return form;
        }

        private static void Query(Form form, int type, string number)
        {
            // Index 0 is the blank item, so type n sits at index n among the 19 types.
            Ui.Find<CLComboBox>(form, "clComboBox1").SelectedIndex = type;
            Ui.Find<CLTextBox>(form, "vpfNo").Text = number;
            Ui.Click(form, "btQuery");
        }

        private static DataGridView Grid(Form form)
        {
            return Ui.Find<CLDataGridView>(form, "clDataGridView1");
        }

        private static string Pager(Form form)
        {
            // The navigator's label, showing page, page count and total.
            return Ui.Find<Label>(form, "lbInfo").Text;
        }

        /// <summary>
        /// Select() with the user's actions; a dialog they leave open is closed as Abort, so that
        /// the test fails rather than waits.
        /// </summary>
        private static DialogResult Select(AuthoringSelMain main, Action<Form> user)
        {
            DialogResult result = DialogResult.None;
            Ui.WhenOpen(f => f is AuthoringForm, form =>
            {
                user(form);
                // Setting DialogResult on a modal form closes it, so Select returns even when the
                // user's actions left the dialog open.
                if (form.DialogResult == DialogResult.None)
                {
                    form.DialogResult = DialogResult.Abort;
                }
            }, () => result = main.Select());
            return result;
        }

        [Fact]
        public void Select_GivesOkAndTheChosenRow()
        {
            AuthoringSelMain main = new AuthoringSelMain();
            DialogResult result = Select(main, form =>
            {
                Query(form, 1, "");
                // Row 3 of page 1 is the fourth record, numbered 4 at the end of its VPFNO.
                Grid(form).CurrentCell = Grid(form).Rows[3].Cells[0];
                Ui.Click(form, "btSel");
            });

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("HZ0300020260000004", main.Fdi030.VPFNO);
            // The chosen record carries the text of its type as SAFENAME.
            Assert.Equal("委托授权信息", main.Fdi030.SAFENAME);
        }

        [Fact]
        public void Select_GivesCancelWhenClosed()
        {
            AuthoringSelMain main = new AuthoringSelMain();
            DialogResult result = Select(main, form => Ui.Click(form, "btClose"));

            // A closed dialog gives Cancel, and no record is passed back.
            Assert.Equal(DialogResult.Cancel, result);
            Assert.Null(main.Fdi030);
        }

        [Fact]
        public void TypeList_IsBlankThenTheNineteenTypes()
        {
            using (AuthoringForm form = Open())
            {
                ComboBox types = Ui.Find<CLComboBox>(form, "clComboBox1");
                // CLComboBox.SetItems puts a blank item before the 19 types, giving 20 items with
                // the blank one selected.
                Assert.Equal(20, types.Items.Count);
                Assert.Equal(0, types.SelectedIndex);
                Assert.Equal("", types.Items[0]);
                Assert.Equal("委托授权信息", types.Items[1]);
                Assert.Equal("委托申报地方查验结果", types.Items[19]);
            }
        }

        [Fact]
        public void Query_FillsPageOneWithTypeAndStatusTexts()
        {
            using (AuthoringForm form = Open())
            {
                Query(form, 1, "");
                // A page holds 15 records, so 33 records make (33 + 14) / 15 = 3 pages.
                Assert.Equal(15, Grid(form).RowCount);
                DataGridViewCellCollection cells = Grid(form).Rows[0].Cells;
                Assert.Equal("HZ0300020260000001", cells[0].Value);
                Assert.Equal("委托授权信息", cells[1].Value);
                Assert.Equal("2026-01-08", cells[2].Value);
                Assert.Equal("已办理", cells[3].Value);
                Assert.Equal("办理中", cells[4].Value);
                Assert.Equal("第 1/3 页，共 33 条", Pager(form));

                // Types 15 to 19 show no bank status, although their records have one.
                Query(form, 19, "");
                // Type 19 has three records, all on one page.
                Assert.Equal(3, Grid(form).RowCount);
                cells = Grid(form).Rows[0].Cells;
                Assert.Equal("委托申报地方查验结果", cells[1].Value);
                Assert.Equal("已办理", cells[3].Value);
                Assert.Equal("", cells[4].Value);
            }
        }

        private static void AssertPage(Form form, int rows, string first, string pager)
        {
            Assert.Equal(rows, Grid(form).RowCount);
            Assert.Equal(first, Grid(form).Rows[0].Cells[0].Value);
            Assert.Equal(pager, Pager(form));
        }

        [Fact]
        public void PageMove_FetchesThePageMovedTo()
        {
            using (AuthoringForm form = Open())
            {
                Query(form, 1, "");
                Ui.Click(form, "btNext");
                // Page 2 starts at record 16, that is (2 - 1) × 15 + 1.
                AssertPage(form, 15, "HZ0300020260000016", "第 2/3 页，共 33 条");
                Ui.Click(form, "btLast");
                // The last page holds the remaining 33 - 30 = 3 records, starting at 31.
                AssertPage(form, 3, "HZ0300020260000031", "第 3/3 页，共 33 条");
                Ui.Click(form, "btPrevious");
                AssertPage(form, 15, "HZ0300020260000016", "第 2/3 页，共 33 条");
                Ui.Click(form, "btFirst");
                AssertPage(form, 15, "HZ0300020260000001", "第 1/3 页，共 33 条");
                Ui.Find<TextBox>(form, "tbPageNo").Text = "3";
                // Goto reads its page from tbPageNo; a number outside 1..3, or text that is not a
                // number, would do nothing.
                Ui.Click(form, "btGoto");
                AssertPage(form, 3, "HZ0300020260000031", "第 3/3 页，共 33 条");

                // A new query starts again at page 1.
                Ui.Click(form, "btQuery");
                // The query is handled outside a page move, so InitializePaginationRemote puts the
                // navigator back on page 1.
                AssertPage(form, 15, "HZ0300020260000001", "第 1/3 页，共 33 条");
            }
        }

        [Fact]
        public void Reset_ClearsNumberTypeGridAndPager()
        {
            using (AuthoringForm form = Open())
            {
                Query(form, 1, "HZ0300020260000005");
                Ui.Click(form, "btReset");
                Assert.Equal("", Ui.Find<CLTextBox>(form, "vpfNo").Text);
                Assert.Equal(0, Ui.Find<CLComboBox>(form, "clComboBox1").SelectedIndex);
                Assert.Equal(0, Grid(form).RowCount);
                // The pager's empty state, the same as after the navigator's Reset.
                Assert.Equal("第 0/0 页，共 0 条", Pager(form));
            }
        }

        [Fact]
        public void SelectWithoutRow_ShowsMessageAndStaysOpen()
        {
            using (AuthoringForm form = Open())
            {
                // With no query made the grid has no rows, so selecting shows the message and sets
                // no DialogResult.
                string message = Ui.MessageDuring(() => Ui.Click(form, "btSel"));
                Assert.Equal("请选择一条核准件记录。", message);
                Assert.Equal(DialogResult.None, form.DialogResult);
                Assert.True(form.Visible);
            }
        }

        [Fact]
        public void Query_ChecksTheNumberLengthAndTheType()
        {
            using (AuthoringForm form = Open())
            {
                // A full 18-character number passes without a message and finds only its own
                // record.
                Assert.Null(Ui.MessageDuring(() => Query(form, 1, "HZ0300020260000005")));
                Assert.Equal(1, Grid(form).RowCount);
                Assert.Equal("HZ0300020260000005", Grid(form).Rows[0].Cells[0].Value);

                Ui.Click(form, "btReset");
                // A 5-character number fails the length check, and grid and pager stay as Reset
                // left them.
                string message = Ui.MessageDuring(() => Query(form, 1, "HZ030"));
                Assert.Equal("核准件编号的长度必须为18位。", message);
                Assert.Equal(0, Grid(form).RowCount);
                Assert.Equal("第 0/0 页，共 0 条", Pager(form));

                // Type index 0, the blank item, is refused with its own message.
                message = Ui.MessageDuring(() => Query(form, 0, ""));
                Assert.Equal("请选择核准件类型。", message);
                Assert.Equal(0, Grid(form).RowCount);
            }
        }
    }
}
