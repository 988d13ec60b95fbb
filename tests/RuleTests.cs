/*
 * Checks the rules that the dialog's jobs depend on. These are fixed-length text validation, a
 * pager that stays within its page count, the proxy's reading of service results and faults, table
 * conversion of empty input, and lookup text for unknown codes. The pager test presses the pager's
 * own buttons through the Ui helper and records which page each fetch sees.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using com.dc.countryIn.auth.entity;
using ELDATRA.DC.INV.CL.Common;
using ELDATRA.DC.INV.CL.Common.BaseEntity.DSAuth;
using ELDATRA.DC.INV.CL.Common.CLControls;
using Xunit;

namespace AuthoringSel.Tests
{
    /// <summary>
    /// The rules and error paths that the dialog's jobs rest on.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void ValidateLength_FlagsOnlyAFixedLengthThatDiffers()
        {
            CLTextBox box = new CLTextBox { IsFixLen = true, MaxLength = 18 };
            // A fixed length of 18 flags this 17-character code, passes the 18-character one
            // below, and stops flagging short text once IsFixLen is off.
            box.Text = "HZ030002026000000";
            Assert.Equal(LengthVaildationEnum.CodeLength, box.ValidateLength());
            box.Text = "HZ0300020260000001";
            Assert.NotEqual(LengthVaildationEnum.CodeLength, box.ValidateLength());
            box.IsFixLen = false;
            box.Text = "HZ030";
            Assert.NotEqual(LengthVaildationEnum.CodeLength, box.ValidateLength());
        }

        [Fact]
        public void Pager_MovesOnlyWithinItsPages()
        {
            CLEXDataGridViewNavigator pager = new CLEXDataGridViewNavigator();
            List<int> fetched = new List<int>();
            // Each fetch records the page it was asked for and then reports the 31-record total
            // again, as a remote fetch would.
            EventHandler fetch = delegate
            {
                fetched.Add(pager.CurrentPageNo);
                pager.InitializePaginationRemote(31);
            };
            pager.MoveFirstItemClick += fetch;
            pager.MovePreviousItemClick += fetch;
            pager.MoveNextItemClick += fetch;
            pager.MoveLastItemClick += fetch;
            pager.GotoItemClick += fetch;

            pager.InitializePaginationRemote(31);
            // Previous on page 1 and Next on the last page fetch nothing, and so do Goto pages 0,
            // 4 and "x", so the only fetches are Last, Goto 2 and First.
            Ui.Click(pager, "btPrevious");
            Ui.Click(pager, "btLast");
            Ui.Click(pager, "btNext");
            foreach (string page in new[] { "0", "4", "x", "2" })
            {
                Ui.Find<System.Windows.Forms.TextBox>(pager, "tbPageNo").Text = page;
                Ui.Click(pager, "btGoto");
            }
            Ui.Click(pager, "btFirst");

            Assert.Equal(new[] { 3, 2, 1 }, fetched);
            Assert.Equal(1, pager.CurrentPageNo);
            // Whatever this Next click did, the test expects a fresh initialisation to put the
            // pager back on page 1.
            Ui.Click(pager, "btNext");
            pager.InitializePaginationRemote(31);
            Assert.Equal(1, pager.CurrentPageNo);
        }

        /// <summary>
        /// The proxy is built from this interface, so its method names are the names called on the
        /// remote service.
        /// </summary>
        public interface IQueryService
        {
            UntypedPage getFdi030List(string vpfno, int pageNo, int pageSize);

            UntypedPage getFdi099List(string vpfno, int pageNo, int pageSize);
        }

        public class UntypedPage
        {
            /// <summary>
            /// Typed as object so the test can check what shape the decoded result arrives in.
            /// </summary>
            public object Data { get; set; }

            public int TotalCount { get; set; }
        }

        [Fact]
        public void Hessian_ReadsTheServiceValuesAndItsFaults()
        {
            IQueryService service = (IQueryService)new HSNProxy("comquery.service").CreateProxy(typeof(IQueryService));

            // Page 3 of size 15 out of 33 records leaves 33 - 30 = 3 rows, the last being record
            // 33.
            UntypedPage page = service.getFdi030List(null, 3, 15);
            Assert.Equal(33, page.TotalCount);
            IList records = Assert.IsAssignableFrom<IList>(page.Data);
            Assert.Equal(3, records.Count);
            IDictionary record = Assert.IsAssignableFrom<IDictionary>(records[2]);
            Assert.Equal("HZ0300020260000033", record["VPFNO"]);

            // A method the service lacks comes back as an exception carrying the remote fault
            // text.
            Exception fault = Assert.ThrowsAny<Exception>(() => service.getFdi099List("", 1, 15));
            Assert.Equal("no such method: getFdi099List", fault.Message);
        }

        [Fact]
        public void EntityConvert_GivesAnEmptyTableForNoRecords()
        {
            // Null and an empty list both yield a table of the requested type with no rows.
            Assert.Empty(Assert.IsType<Fdi030DataTable>(EntityConvert.ToDat(null, typeof(Fdi030DataTable))).Rows);
            Assert.Empty(EntityConvert.ToDat(new List<Fdi050>(), typeof(Fdi050DataTable)).Rows);
        }

        [Fact]
        public void CommonType_GivesEmptyForUnknownOrNullCodes()
        {
            // An unknown code, a null code and an unknown group each give empty text.
            Assert.Equal("", CommonType.GetTypeText("safe.status.flag", "9"));
            Assert.Equal("", CommonType.GetTypeText("bank.transact.status", null));
            Assert.Equal("", CommonType.GetTypeText("no.such.group", "0"));
        }
    }
}
