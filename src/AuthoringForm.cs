/*
 * Lets the user search one of nineteen record kinds by a number typed in vpfNo and a kind picked
 * in clComboBox1, shows the results fifteen to a page in clDataGridView1, and returns the chosen
 * row through getFdi030. btQuery_Click checks the input and loads page 1. The five navigator
 * handlers call pageQuery with the navigator's current page. Both paths run the same per-kind
 * steps: call the matching HSNAuthoringProxy method, convert the page's Data with
 * EntityConvert.ToDat into a typed table, reset the navigator with the total count, then rebuild
 * the grid rows. btSel_Click reads only the grid's current row, copying its number and type text
 * into a new Fdi030 and closing with OK; btClose_Click closes with Cancel.
 */
using System;
using System.Windows.Forms;
using ELDATRA.DC.INV.CL.Message;
using ELDATRA.DC.INV.CL.Common.CLControls;
using ELDATRA.DC.INV.CL.Common.BaseEntity.BEAN;
using com.dc.countryIn.auth.entity;
using ELDATRA.DC.INV.CL.Common.AuthoringSel.HSN;
using ELDATRA.DC.INV.CL.Common.BaseEntity.DSAuth;

namespace ELDATRA.DC.INV.CL.Common.AuthoringSel
{
    /// <summary>
    /// 核准件选择窗口.
    /// </summary>
    public partial class AuthoringForm : Form
    {
       /// <summary>
       /// Holds the result of the last btSel_Click. It stays null until a selection is attempted.
       /// It is replaced by a new Fdi030 at the start of every attempt, including one that then
       /// ends in the catch block.
       /// </summary>
       private  com.dc.countryIn.auth.entity.Fdi030 fdi030=null;

        public AuthoringForm()
        {
            // InitializeComponent must run first because it creates clComboBox1, which Initialize
            // uses right after; with the two calls swapped, Initialize would dereference a null
            // field.
            InitializeComponent();
            Initialize();
        }

        /// <summary>
        /// 返回选中的核准件。
        /// </summary>
        public com.dc.countryIn.auth.entity.Fdi030 getFdi030()
        {
            // Returns null until btSel_Click has run. After a selection that reached
            // DialogResult.OK, only VPFNO and SAFENAME are filled, taken from grid columns 0 and
            // 1; no other field of the Fdi030 is set by this form.
            return fdi030;
        }
       
        /// <summary>
        /// 窗体初始化
        /// </summary>
        private void Initialize()
        {
            #region 初始化下拉列表..
            // Loads the type entries under the key "auth". The selected index then drives every
            // query: btQuery_Click treats index 0 as no type chosen, and indexes 1 to 19 each pick
            // one record kind, labelled with auth codes "00" to "18" (index minus one, two
            // digits).
            clComboBox1.SetItems("auth");
            #endregion
        }
        /// <summary>
        /// 关闭按钮
        /// </summary>
        private void btClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown with ShowDialog closes it and returns Cancel to
            // the caller. fdi030 is not touched here, so getFdi030 still returns whatever an
            // earlier btSel_Click left in it.
            this.DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// 按查询条件查询核准件列表
        /// </summary>
        private void btQuery_Click(object sender, EventArgs e)
        {
           
                // Both filters are read straight from the controls at click time. pageQuery reads
                // them again the same way on every page move, so edits made after a search take
                // effect on the next move.
                string vpfNo = this.vpfNo.Text;
                int authType = clComboBox1.SelectedIndex;
                // A new search always starts at page 1 with 15 rows per page. pageQuery uses the
                // same size, so a page number from the navigator covers the same slice of records
                // on both paths.
                int pageNO = 1;
                int pageSize = 15;
                // The length check runs only when a number was typed. An empty number skips it and
                // goes to the proxy as an empty string.
                if (!"".Equals(vpfNo))
                {
                    // When ValidateLength reports CodeLength, the search stops before any query.
                    // COMMON2008 is shown with the field name and MaxLength (18 as set in the
                    // designer). The box is then focused with its text selected so the user can
                    // retype it at once.
                    if (this.vpfNo.ValidateLength() == LengthVaildationEnum.CodeLength)
                    {
                        MessageHelper.ShowMsg("COMMON2008", this.vpfNo.FieldName, this.vpfNo.MaxLength);
                        this.vpfNo.Focus();
                        this.vpfNo.SelectAll();
                        return;
                    }
                }
                // Created before the type check, so it is built even when index 0 returns right
                // after. Every Select call below takes the number, the page number and the page
                // size in that order.
                HSNAuthoringProxy proxy = new HSNAuthoringProxy();
                // Index 0 is the entry btReset_Click restores. Searching with it shows BUZZSEL0003
                // and leaves the grid and navigator as they were. The same applies to pageQuery,
                // which has no branch for 0.
                if (authType ==0)
                {
                    MessageHelper.ShowMsg("BUZZSEL0003");
                    return;
                }
                // Index 1 reads Fdi030 records and labels them with auth code "00". All nineteen
                // branches follow this order: fetch one page, convert it, reset the navigator with
                // the total, clear the grid, add one row per record. Only the query method, the
                // typed table and row classes and the auth code change between branches. They are
                // separate ifs, but since the index holds one value, at most one body runs.
                if (authType == 1)
                {
                    // value.Data holds at most 15 records for page 1, and value.TotalCount holds
                    // the matching count across all pages. Both are read below, Data for the rows
                    // and TotalCount for the navigator.
                    Page<Fdi030> value = proxy.SelectFdi030(vpfNo, pageNO, pageSize);
                    // The as-cast gives null when ToDat does not return an Fdi030DataTable. The
                    // null check below covers that case, leaving the grid cleared with the
                    // navigator already reset.
                    Fdi030DataTable dataTable = EntityConvert.ToDat(value.Data, typeof(Fdi030DataTable)) as Fdi030DataTable;
                    // j is the index of the grid row being filled. It matches the index of each
                    // newly added row only because the grid is empty when the loop starts.
                    int j = 0;

                    // The navigator is given the total over all pages, not the up to 15 rows
                    // shown, before the grid is rebuilt. TotalCount is cast to int at this point.
                    clexDataGridViewNavigator1.InitializePaginationRemote((int)value.TotalCount);
                    // Clearing is skipped when the grid is already empty. Either way the grid has
                    // no rows when the loop starts, so rows from a previous type or page never mix
                    // with the new ones.
                    if (this.clDataGridView1.RowCount > 0)
                    {
                        this.clDataGridView1.Rows.Clear();
                    }
                    if (dataTable != null)
                    {

                        // Each record fills the five designer columns in order: number, type text,
                        // the VALIDTO value in the date column, then safe and bank status shown as
                        // looked-up text.
                        foreach (Fdi030Row dataRow in dataTable.Rows)
                        {
                            this.clDataGridView1.Rows.Add();
                            this.clDataGridView1.Rows[j].Cells[0].Value = dataRow.VPFNO;
                            // The type text comes from auth code "00", fixed for this branch
                            // rather than read from the record, so every row of one result shows
                            // the same type text.
                            this.clDataGridView1.Rows[j].Cells[1].Value = CommonType.GetTypeText("auth", "00");
                            this.clDataGridView1.Rows[j].Cells[2].Value = dataRow.VALIDTO;
                            // Status codes are turned into text under "safe.status.flag" and
                            // "bank.transact.status". The raw codes are not kept in the grid, so
                            // btSel_Click cannot return them.
                            this.clDataGridView1.Rows[j].Cells[3].Value = CommonType.GetTypeText("safe.status.flag", dataRow.SAFESTS);
                            // j++ moves on only after the row's last cell is set, so the next
                            // Rows.Add and the next j point at the same row.
                            this.clDataGridView1.Rows[j++].Cells[4].Value = CommonType.GetTypeText("bank.transact.status", dataRow.BANKSTS);
                        }
                    }
                }
                
                // Index 2 reads Fdi030z records and labels them "01". Every step otherwise matches
                // index 1, including the bank status lookup in column 4.
                if (authType == 2)
                {
                    Page<Fdi030z> value = proxy.SelectFdi030z(vpfNo, pageNO, pageSize);
                    Fdi030zDataTable dataTable = EntityConvert.ToDat(value.Data, typeof(Fdi030zDataTable)) as Fdi030zDataTable;
                    int j = 0;

                    clexDataGridViewNavigator1.InitializePaginationRemote((int)value.TotalCount);
                    if (this.clDataGridView1.RowCount > 0)
                    {
                        this.clDataGridView1.Rows.Clear();
                    }
                    if (dataTable != null)
                    {
                        foreach (Fdi030zRow dataRow in dataTable.Rows)
                        {
                            this.clDataGridView1.Rows.Add();
                            this.clDataGridView1.Rows[j].Cells[0].Value = dataRow.VPFNO;
                            this.clDataGridView1.Rows[j].Cells[1].Value = CommonType.GetTypeText("auth", "01");
                            this.clDataGridView1.Rows[j].Cells[2].Value = dataRow.VALIDTO;
                            this.clDataGridView1.Rows[j].Cells[3].Value = CommonType.GetTypeText("safe.status.flag", dataRow.SAFESTS);
                            this.clDataGridView1.Rows[j++].Cells[4].Value = CommonType.GetTypeText("bank.transact.status", dataRow.BANKSTS);
                        }
                    }
                }
                // Index 3 reads Fdi031 records and labels them "02". It resets the navigator and
                // rebuilds the grid exactly as index 1 does.
                if (authType == 3)
                {
                    Page<Fdi031> value = proxy.SelectFdi031(vpfNo, pageNO, pageSize);
                    Fdi031DataTable dataTable = EntityConvert.ToDat(value.Data, typeof(Fdi031DataTable)) as Fdi031DataTable;
                    int j = 0;

                    clexDataGridViewNavigator1.InitializePaginationRemote((int)value.TotalCount);
                    if (this.clDataGridView1.RowCount > 0)
                    {
                        this.clDataGridView1.Rows.Clear();
                    }
                    if (dataTable != null)
                    {
                        foreach (Fdi031Row dataRow in dataTable.Rows)
                        {
                            this.clDataGridView1.Rows.Add();
                            this.clDataGridView1.Rows[j].Cells[0].Value = dataRow.VPFNO;
                            this.clDataGridView1.Rows[j].Cells[1].Value = CommonType.GetTypeText("auth", "02");
                            this.clDataGridView1.Rows[j].Cells[2].Value = dataRow.VALIDTO;
                            this.clDataGridView1.Rows[j].Cells[3].Value = CommonType.GetTypeText("safe.status.flag", dataRow.SAFESTS);
                            this.clDataGridView1.Rows[j++].Cells[4].Value = CommonType.GetTypeText("bank.transact.status", dataRow.BANKSTS);
                        }
                    }
                }
                // Index 4 reads Fdi031z records and labels them "03". A null table from ToDat
                // again leaves an empty grid after the navigator reset.
                if (authType == 4)
                {
                    Page<Fdi031z> value = proxy.SelectFdi031z(vpfNo, pageNO, pageSize);
                    Fdi031zDataTable dataTable = EntityConvert.ToDat(value.Data, typeof(Fdi031zDataTable)) as Fdi031zDataTable;
                    int j = 0;

                    clexDataGridViewNavigator1.InitializePaginationRemote((int)value.TotalCount);
                    if (this.clDataGridView1.RowCount > 0)
                    {
                        this.clDataGridView1.Rows.Clear();
                    }
                    if (dataTable != null)
                    {
                        foreach (Fdi031zRow dataRow in dataTable.Rows)
                        {
                            this.clDataGridView1.Rows.Add();
                            this.clDataGridView1.Rows[j].Cells[0].Value = dataRow.VPFNO;
                            this.clDataGridView1.Rows[j].Cells[1].Value = CommonType.GetTypeText("auth", "03");
                            this.clDataGridView1.Rows[j].Cells[2].Value = dataRow.VALIDTO;
                            this.clDataGridView1.Rows[j].Cells[3].Value = CommonType.GetTypeText("safe.status.flag", dataRow.SAFESTS);
                            this.clDataGridView1.Rows[j++].Cells[4].Value = CommonType.GetTypeText("bank.transact.status", dataRow.BANKSTS);
                        }
                    }
                }
                // Index 5 reads Fdi033 records and labels them "04". Column 2 gets VALIDTO as it
                // does for every kind.
                if (authType == 5)
                {
                    Page<Fdi033> value = proxy.SelectFdi033(vpfNo, pageNO, pageSize);
                    Fdi033DataTable dataTable = EntityConvert.ToDat(value.Data, typeof(Fdi033DataTable)) as Fdi033DataTable;
                    int j = 0;

                    clexDataGridViewNavigator1.InitializePaginationRemote((int)value.TotalCount);
                    if (this.clDataGridView1.RowCount > 0)
                    {
                        this.clDataGridView1.Rows.Clear();
                    }
                    if (dataTable != null)
                    {
                        foreach (Fdi033Row dataRow in dataTable.Rows)
                        {
                            this.clDataGridView1.Rows.Add();
                            this.clDataGridView1.Rows[j].Cells[0].Value = dataRow.VPFNO;
                            this.clDataGridView1.Rows[j].Cells[1].Value = CommonType.GetTypeText("auth", "04");
                            this.clDataGridView1.Rows[j].Cells[2].Value = dataRow.VALIDTO;
                            this.clDataGridView1.Rows[j].Cells[3].Value = CommonType.GetTypeText("safe.status.flag", dataRow.SAFESTS);
                            this.clDataGridView1.Rows[j++].Cells[4].Value = CommonType.GetTypeText("bank.transact.status", dataRow.BANKSTS);
                        }
                    }
                }
                // Index 6 reads Fdi034 records and labels them "05"; the row-filling steps are the
                // same as for index 1.
                if (authType == 6)
                {
                    Page<Fdi034> value = proxy.SelectFdi034(vpfNo, pageNO, pageSize);
                    Fdi034DataTable dataTable = EntityConvert.ToDat(value.Data, typeof(Fdi034DataTable)) as Fdi034DataTable;
                    int j = 0;

                    clexDataGridViewNavigator1.InitializePaginationRemote((int)value.TotalCount);
                    if (this.clDataGridView1.RowCount > 0)
                    {
                        this.clDataGridView1.Rows.Clear();
                    }
                    if (dataTable != null)
                    {
                        foreach (Fdi034Row dataRow in dataTable.Rows)
                        {
                            this.clDataGridView1.Rows.Add();
                            this.clDataGridView1.Rows[j].Cells[0].Value = dataRow.VPFNO;
                            this.clDataGridView1.Rows[j].Cells[1].Value = CommonType.GetTypeText("auth", "05");
                            this.clDataGridView1.Rows[j].Cells[2].Value = dataRow.VALIDTO;
                            this.clDataGridView1.Rows[j].Cells[3].Value = CommonType.GetTypeText("safe.status.flag", dataRow.SAFESTS);
                            this.clDataGridView1.Rows[j++].Cells[4].Value = CommonType.GetTypeText("bank.transact.status", dataRow.BANKSTS);
                        }
                    }
                }

                // Index 7 reads Fdi035 records and labels them "06". The clear-then-add order
                // matters here too, because j relies on an empty grid.
                if (authType == 7)
                {
                    Page<Fdi035> value = proxy.SelectFdi035(vpfNo, pageNO, pageSize);
                    Fdi035DataTable dataTable = EntityConvert.ToDat(value.Data, typeof(Fdi035DataTable)) as Fdi035DataTable;
                    int j = 0;

                    clexDataGridViewNavigator1.InitializePaginationRemote((int)value.TotalCount);
                    if (this.clDataGridView1.RowCount > 0)
                    {
                        this.clDataGridView1.Rows.Clear();
                    }
                    if (dataTable != null)
                    {
                        foreach (Fdi035Row dataRow in dataTable.Rows)
                        {
                            this.clDataGridView1.Rows.Add();
                            this.clDataGridView1.Rows[j].Cells[0].Value = dataRow.VPFNO;
                            this.clDataGridView1.Rows[j].Cells[1].Value = CommonType.GetTypeText("auth", "06");
                            this.clDataGridView1.Rows[j].Cells[2].Value = dataRow.VALIDTO;
                            this.clDataGridView1.Rows[j].Cells[3].Value = CommonType.GetTypeText("safe.status.flag", dataRow.SAFESTS);
                            this.clDataGridView1.Rows[j++].Cells[4].Value = CommonType.GetTypeText("bank.transact.status", dataRow.BANKSTS);
                        }
                    }
                }
                // Index 8 reads Fdi036 records and labels them "07", with both status columns
                // translated through CommonType.
                if (authType == 8)
                {
                    Page<Fdi036> value = proxy.SelectFdi036(vpfNo, pageNO, pageSize);
                    Fdi036DataTable dataTable = EntityConvert.ToDat(value.Data, typeof(Fdi036DataTable)) as Fdi036DataTable;
                    int j = 0;

                    clexDataGridViewNavigator1.InitializePaginationRemote((int)value.TotalCount);
                    if (this.clDataGridView1.RowCount > 0)
                    {
                        this.clDataGridView1.Rows.Clear();
                    }
                    if (dataTable != null)
                    {
                        foreach (Fdi036Row dataRow in dataTable.Rows)
                        {
                            this.clDataGridView1.Rows.Add();
                            this.clDataGridView1.Rows[j].Cells[0].Value = dataRow.VPFNO;
                            this.clDataGridView1.Rows[j].Cells[1].Value = CommonType.GetTypeText("auth", "07");
                            this.clDataGridView1.Rows[j].Cells[2].Value = dataRow.VALIDTO;
                            this.clDataGridView1.Rows[j].Cells[3].Value = CommonType.GetTypeText("safe.status.flag", dataRow.SAFESTS);
                            this.clDataGridView1.Rows[j++].Cells[4].Value = CommonType.GetTypeText("bank.transact.status", dataRow.BANKSTS);
                        }
                    }
                }
                // Index 9 reads Fdi037 records and labels them "08". The page size of 15 caps the
                // rows added here.
                if (authType == 9)
                {
                    Page<Fdi037> value = proxy.SelectFdi037(vpfNo, pageNO, pageSize);
                    Fdi037DataTable dataTable = EntityConvert.ToDat(value.Data, typeof(Fdi037DataTable)) as Fdi037DataTable;
                    int j = 0;

                    clexDataGridViewNavigator1.InitializePaginationRemote((int)value.TotalCount);
                    if (this.clDataGridView1.RowCount > 0)
                    {
                        this.clDataGridView1.Rows.Clear();
                    }
                    if (dataTable != null)
                    {
                        foreach (Fdi037Row dataRow in dataTable.Rows)
                        {
                            this.clDataGridView1.Rows.Add();
                            this.clDataGridView1.Rows[j].Cells[0].Value = dataRow.VPFNO;
                            this.clDataGridView1.Rows[j].Cells[1].Value = CommonType.GetTypeText("auth", "08");
                            this.clDataGridView1.Rows[j].Cells[2].Value = dataRow.VALIDTO;
                            this.clDataGridView1.Rows[j].Cells[3].Value = CommonType.GetTypeText("safe.status.flag", dataRow.SAFESTS);
                            this.clDataGridView1.Rows[j++].Cells[4].Value = CommonType.GetTypeText("bank.transact.status", dataRow.BANKSTS);
                        }
                    }
                }
                // Index 10 reads Fdi038 records and labels them "09". It is the last kind whose
                // code has a leading zero.
                if (authType == 10)
                {
                    Page<Fdi038> value = proxy.SelectFdi038(vpfNo, pageNO, pageSize);
                    Fdi038DataTable dataTable = EntityConvert.ToDat(value.Data, typeof(Fdi038DataTable)) as Fdi038DataTable;
                    int j = 0;

                    clexDataGridViewNavigator1.InitializePaginationRemote((int)value.TotalCount);
                    if (this.clDataGridView1.RowCount > 0)
                    {
                        this.clDataGridView1.Rows.Clear();
                    }
                    if (dataTable != null)
                    {
                        foreach (Fdi038Row dataRow in dataTable.Rows)
                        {
                            this.clDataGridView1.Rows.Add();
                            this.clDataGridView1.Rows[j].Cells[0].Value = dataRow.VPFNO;
                            this.clDataGridView1.Rows[j].Cells[1].Value = CommonType.GetTypeText("auth", "09");
                            this.clDataGridView1.Rows[j].Cells[2].Value = dataRow.VALIDTO;
                            this.clDataGridView1.Rows[j].Cells[3].Value = CommonType.GetTypeText("safe.status.flag", dataRow.SAFESTS);
                            this.clDataGridView1.Rows[j++].Cells[4].Value = CommonType.GetTypeText("bank.transact.status", dataRow.BANKSTS);
                        }
                    }
                }
                // Index 11 reads Fdi039 records and labels them "10", following the index minus
                // one rule: 11 − 1 = 10.
                if (authType == 11)
                {
                    Page<Fdi039> value = proxy.SelectFdi039(vpfNo, pageNO, pageSize);
                    Fdi039DataTable dataTable = EntityConvert.ToDat(value.Data, typeof(Fdi039DataTable)) as Fdi039DataTable;
                    int j = 0;

                    clexDataGridViewNavigator1.InitializePaginationRemote((int)value.TotalCount);
                    if (this.clDataGridView1.RowCount > 0)
                    {
                        this.clDataGridView1.Rows.Clear();
                    }
                    if (dataTable != null)
                    {
                        foreach (Fdi039Row dataRow in dataTable.Rows)
                        {
                            this.clDataGridView1.Rows.Add();
                            this.clDataGridView1.Rows[j].Cells[0].Value = dataRow.VPFNO;
                            this.clDataGridView1.Rows[j].Cells[1].Value = CommonType.GetTypeText("auth", "10");
                            this.clDataGridView1.Rows[j].Cells[2].Value = dataRow.VALIDTO;
                            this.clDataGridView1.Rows[j].Cells[3].Value = CommonType.GetTypeText("safe.status.flag", dataRow.SAFESTS);
                            this.clDataGridView1.Rows[j++].Cells[4].Value = CommonType.GetTypeText("bank.transact.status", dataRow.BANKSTS);
                        }
                    }
                }
                // Index 12 reads Fdi040 records and labels them "11"; the steps match index 1.
                if (authType == 12)
                {
                    Page<Fdi040> value = proxy.SelectFdi040(vpfNo, pageNO, pageSize);
                    Fdi040DataTable dataTable = EntityConvert.ToDat(value.Data, typeof(Fdi040DataTable)) as Fdi040DataTable;
                    int j = 0;

                    clexDataGridViewNavigator1.InitializePaginationRemote((int)value.TotalCount);
                    if (this.clDataGridView1.RowCount > 0)
                    {
                        this.clDataGridView1.Rows.Clear();
                    }
                    if (dataTable != null)
                    {
                        foreach (Fdi040Row dataRow in dataTable.Rows)
                        {
                            this.clDataGridView1.Rows.Add();
                            this.clDataGridView1.Rows[j].Cells[0].Value = dataRow.VPFNO;
                            this.clDataGridView1.Rows[j].Cells[1].Value = CommonType.GetTypeText("auth", "11");
                            this.clDataGridView1.Rows[j].Cells[2].Value = dataRow.VALIDTO;
                            this.clDataGridView1.Rows[j].Cells[3].Value = CommonType.GetTypeText("safe.status.flag", dataRow.SAFESTS);
                            this.clDataGridView1.Rows[j++].Cells[4].Value = CommonType.GetTypeText("bank.transact.status", dataRow.BANKSTS);
                        }
                    }
                }

                // Index 13 reads Fdi041 records and labels them "12". It is one of the kinds that
                // still fill column 4 with bank status text.
                if (authType == 13)
                {
                    Page<Fdi041> value = proxy.SelectFdi041(vpfNo, pageNO, pageSize);
                    Fdi041DataTable dataTable = EntityConvert.ToDat(value.Data, typeof(Fdi041DataTable)) as Fdi041DataTable;
                    int j = 0;

                    clexDataGridViewNavigator1.InitializePaginationRemote((int)value.TotalCount);
                    if (this.clDataGridView1.RowCount > 0)
                    {
                        this.clDataGridView1.Rows.Clear();
                    }
                    if (dataTable != null)
                    {
                        foreach (Fdi041Row dataRow in dataTable.Rows)
                        {
                            this.clDataGridView1.Rows.Add();
                            this.clDataGridView1.Rows[j].Cells[0].Value = dataRow.VPFNO;
                            this.clDataGridView1.Rows[j].Cells[1].Value = CommonType.GetTypeText("auth", "12");
                            this.clDataGridView1.Rows[j].Cells[2].Value = dataRow.VALIDTO;
                            this.clDataGridView1.Rows[j].Cells[3].Value = CommonType.GetTypeText("safe.status.flag", dataRow.SAFESTS);
                            this.clDataGridView1.Rows[j++].Cells[4].Value = CommonType.GetTypeText("bank.transact.status", dataRow.BANKSTS);
                        }
                    }
                }
                // Index 14 reads Fdi043 records and labels them "13". This is the last kind that
                // translates a bank status.
                if (authType == 14)
                {
                    Page<Fdi043> value = proxy.SelectFdi043(vpfNo, pageNO, pageSize);
                    Fdi043DataTable dataTable = EntityConvert.ToDat(value.Data, typeof(Fdi043DataTable)) as Fdi043DataTable;
                    int j = 0;

                    clexDataGridViewNavigator1.InitializePaginationRemote((int)value.TotalCount);
                    if (this.clDataGridView1.RowCount > 0)
                    {
                        this.clDataGridView1.Rows.Clear();
                    }
                    if (dataTable != null)
                    {
                        foreach (Fdi043Row dataRow in dataTable.Rows)
                        {
                            this.clDataGridView1.Rows.Add();
                            this.clDataGridView1.Rows[j].Cells[0].Value = dataRow.VPFNO;
                            this.clDataGridView1.Rows[j].Cells[1].Value = CommonType.GetTypeText("auth", "13");
                            this.clDataGridView1.Rows[j].Cells[2].Value = dataRow.VALIDTO;
                            this.clDataGridView1.Rows[j].Cells[3].Value = CommonType.GetTypeText("safe.status.flag", dataRow.SAFESTS);
                            this.clDataGridView1.Rows[j++].Cells[4].Value = CommonType.GetTypeText("bank.transact.status", dataRow.BANKSTS);
                        }
                    }
                }
                // Index 15 reads Fdi045 records and labels them "14". From here to index 19,
                // column 4 is left blank instead of being looked up.
                if (authType == 15)
                {
                    Page<Fdi045> value = proxy.SelectFdi045(vpfNo, pageNO, pageSize);
                    Fdi045DataTable dataTable = EntityConvert.ToDat(value.Data, typeof(Fdi045DataTable)) as Fdi045DataTable;
                    int j = 0;

                    clexDataGridViewNavigator1.InitializePaginationRemote((int)value.TotalCount);
                    if (this.clDataGridView1.RowCount > 0)
                    {
                        this.clDataGridView1.Rows.Clear();
                    }
                    if (dataTable != null)
                    {
                        foreach (Fdi045Row dataRow in dataTable.Rows)
                        {
                            this.clDataGridView1.Rows.Add();
                            this.clDataGridView1.Rows[j].Cells[0].Value = dataRow.VPFNO;
                            this.clDataGridView1.Rows[j].Cells[1].Value = CommonType.GetTypeText("auth", "14");
                            this.clDataGridView1.Rows[j].Cells[2].Value = dataRow.VALIDTO;
                            this.clDataGridView1.Rows[j].Cells[3].Value = CommonType.GetTypeText("safe.status.flag", dataRow.SAFESTS);
                            // Column 4 gets an empty string, so no bank status text appears for
                            // indexes 15 to 19. The row is still completed and j still advances.
                            this.clDataGridView1.Rows[j++].Cells[4].Value = "";
                        }
                    }
                }
                // Index 16 reads Fdi046 records and labels them "15", with the bank status column
                // left blank.
                if (authType == 16)
                {
                    Page<Fdi046> value = proxy.SelectFdi046(vpfNo, pageNO, pageSize);
                    Fdi046DataTable dataTable = EntityConvert.ToDat(value.Data, typeof(Fdi046DataTable)) as Fdi046DataTable;
                    int j = 0;

                    clexDataGridViewNavigator1.InitializePaginationRemote((int)value.TotalCount);
                    if (this.clDataGridView1.RowCount > 0)
                    {
                        this.clDataGridView1.Rows.Clear();
                    }
                    if (dataTable != null)
                    {
                        foreach (Fdi046Row dataRow in dataTable.Rows)
                        {
                            this.clDataGridView1.Rows.Add();
                            this.clDataGridView1.Rows[j].Cells[0].Value = dataRow.VPFNO;
                            this.clDataGridView1.Rows[j].Cells[1].Value = CommonType.GetTypeText("auth", "15");
                            this.clDataGridView1.Rows[j].Cells[2].Value = dataRow.VALIDTO;
                            this.clDataGridView1.Rows[j].Cells[3].Value = CommonType.GetTypeText("safe.status.flag", dataRow.SAFESTS);
                            this.clDataGridView1.Rows[j++].Cells[4].Value = "";
                        }
                    }
                }
                // Index 17 reads Fdi047 records and labels them "16", with the bank status column
                // left blank.
                if (authType == 17)
                {
                    Page<Fdi047> value = proxy.SelectFdi047(vpfNo, pageNO, pageSize);
                    Fdi047DataTable dataTable = EntityConvert.ToDat(value.Data, typeof(Fdi047DataTable)) as Fdi047DataTable;
                    int j = 0;

                    clexDataGridViewNavigator1.InitializePaginationRemote((int)value.TotalCount);
                    if (this.clDataGridView1.RowCount > 0)
                    {
                        this.clDataGridView1.Rows.Clear();
                    }
                    if (dataTable != null)
                    {
                        foreach (Fdi047Row dataRow in dataTable.Rows)
                        {
                            this.clDataGridView1.Rows.Add();
                            this.clDataGridView1.Rows[j].Cells[0].Value = dataRow.VPFNO;
                            this.clDataGridView1.Rows[j].Cells[1].Value = CommonType.GetTypeText("auth", "16");
                            this.clDataGridView1.Rows[j].Cells[2].Value = dataRow.VALIDTO;
                            this.clDataGridView1.Rows[j].Cells[3].Value = CommonType.GetTypeText("safe.status.flag", dataRow.SAFESTS);
                            this.clDataGridView1.Rows[j++].Cells[4].Value = "";
                        }
                    }
                }
                // Index 18 reads Fdi049 records and labels them "17", with the bank status column
                // left blank.
                if (authType == 18)
                {
                    Page<Fdi049> value = proxy.SelectFdi049(vpfNo, pageNO, pageSize);
                    Fdi049DataTable dataTable = EntityConvert.ToDat(value.Data, typeof(Fdi049DataTable)) as Fdi049DataTable;
                    int j = 0;

                    clexDataGridViewNavigator1.InitializePaginationRemote((int)value.TotalCount);
                    if (this.clDataGridView1.RowCount > 0)
                    {
                        this.clDataGridView1.Rows.Clear();
                    }
                    if (dataTable != null)
                    {
                        foreach (Fdi049Row dataRow in dataTable.Rows)
                        {
                            this.clDataGridView1.Rows.Add();
                            this.clDataGridView1.Rows[j].Cells[0].Value = dataRow.VPFNO;
                            this.clDataGridView1.Rows[j].Cells[1].Value = CommonType.GetTypeText("auth", "17");
                            this.clDataGridView1.Rows[j].Cells[2].Value = dataRow.VALIDTO;
                            this.clDataGridView1.Rows[j].Cells[3].Value = CommonType.GetTypeText("safe.status.flag", dataRow.SAFESTS);
                            this.clDataGridView1.Rows[j++].Cells[4].Value = "";
                        }
                    }
                }
                // Index 19 is the highest index handled: it reads Fdi050 records and labels them
                // "18". Any index above 19, or −1 with nothing selected, runs none of these
                // branches and leaves the grid unchanged.
                if (authType == 19)
                {
                    Page<Fdi050> value = proxy.SelectFdi050(vpfNo, pageNO, pageSize);
                    Fdi050DataTable dataTable = EntityConvert.ToDat(value.Data, typeof(Fdi050DataTable)) as Fdi050DataTable;
                    int j = 0;

                    clexDataGridViewNavigator1.InitializePaginationRemote((int)value.TotalCount);
                    if (this.clDataGridView1.RowCount > 0)
                    {
                        this.clDataGridView1.Rows.Clear();
                    }
                    if (dataTable != null)
                    {
                        foreach (Fdi050Row dataRow in dataTable.Rows)
                        {
                            this.clDataGridView1.Rows.Add();
                            this.clDataGridView1.Rows[j].Cells[0].Value = dataRow.VPFNO;
                            this.clDataGridView1.Rows[j].Cells[1].Value = CommonType.GetTypeText("auth", "18");
                            this.clDataGridView1.Rows[j].Cells[2].Value = dataRow.VALIDTO;
                            this.clDataGridView1.Rows[j].Cells[3].Value = CommonType.GetTypeText("safe.status.flag", dataRow.SAFESTS);
                            this.clDataGridView1.Rows[j++].Cells[4].Value = "";
                        }
                    }
                }
            
        }

         /// <summary>
         /// Re-runs the current search for pageNO and is called by every navigator handler. It has
         /// neither the length check nor the index-0 message of btQuery_Click. With index 0 or any
         /// index outside 1 to 19, nothing happens. Each branch repeats the matching branch of
         /// btQuery_Click, using pageNO in place of 1.
         /// </summary>
         public void pageQuery(int pageNO )
         {
             // The filters come from the controls now, not from the last search. Changing the type
             // or the number before paging therefore queries with the new values, even though the
             // navigator's page count came from the old ones.
             string vpfNo = this.vpfNo.Text;
             int authType = clComboBox1.SelectedIndex;
             // Kept equal to the page size in btQuery_Click, so a given page number covers the
             // same records on both paths. For example, page 3 at 15 per page asks for the 31st to
             // 45th matches.
             int pageSize = 15;
              
             // A new proxy is built on each page move, the same way btQuery_Click builds one for
             // each search.
             HSNAuthoringProxy proxy = new HSNAuthoringProxy();
             // Index 1 again: Fdi030 records labelled "00", this time for the requested page.
             if (authType == 1)
             {
                 // pageNO comes from the navigator's CurrentPageNo, passed through by the handler
                 // that fired.
                 Page<Fdi030> value = proxy.SelectFdi030(vpfNo, pageNO, pageSize);
                 Fdi030DataTable dataTable = EntityConvert.ToDat(value.Data, typeof(Fdi030DataTable)) as Fdi030DataTable;
                 int j = 0;

                 // The navigator gets the total from the page just fetched, not the total from the
                 // first search. So every page move refreshes the count it pages over.
                 clexDataGridViewNavigator1.InitializePaginationRemote((int)value.TotalCount);
                 // As in btQuery_Click, the grid must be empty before the loop so that j matches
                 // the index of each added row.
                 if (this.clDataGridView1.RowCount > 0)
                 {
                     this.clDataGridView1.Rows.Clear();
                 }
                 if (dataTable != null)
                 {

                     foreach (Fdi030Row dataRow in dataTable.Rows)
                     {
                         this.clDataGridView1.Rows.Add();
                         this.clDataGridView1.Rows[j].Cells[0].Value = dataRow.VPFNO;
                         this.clDataGridView1.Rows[j].Cells[1].Value = CommonType.GetTypeText("auth", "00");
                         this.clDataGridView1.Rows[j].Cells[2].Value = dataRow.VALIDTO;
                         this.clDataGridView1.Rows[j].Cells[3].Value = CommonType.GetTypeText("safe.status.flag", dataRow.SAFESTS);
                         this.clDataGridView1.Rows[j++].Cells[4].Value = CommonType.GetTypeText("bank.transact.status", dataRow.BANKSTS);
                     }
                 }
             }

             // Index 2: Fdi030z records labelled "01" for the requested page.
             if (authType == 2)
             {
                 Page<Fdi030z> value = proxy.SelectFdi030z(vpfNo, pageNO, pageSize);
                 Fdi030zDataTable dataTable = EntityConvert.ToDat(value.Data, typeof(Fdi030zDataTable)) as Fdi030zDataTable;
                 int j = 0;

                 clexDataGridViewNavigator1.InitializePaginationRemote((int)value.TotalCount);
                 if (this.clDataGridView1.RowCount > 0)
                 {
                     this.clDataGridView1.Rows.Clear();
                 }
                 if (dataTable != null)
                 {
                     foreach (Fdi030zRow dataRow in dataTable.Rows)
                     {
                         this.clDataGridView1.Rows.Add();
                         this.clDataGridView1.Rows[j].Cells[0].Value = dataRow.VPFNO;
                         this.clDataGridView1.Rows[j].Cells[1].Value = CommonType.GetTypeText("auth", "01");
                         this.clDataGridView1.Rows[j].Cells[2].Value = dataRow.VALIDTO;
                         this.clDataGridView1.Rows[j].Cells[3].Value = CommonType.GetTypeText("safe.status.flag", dataRow.SAFESTS);
                         this.clDataGridView1.Rows[j++].Cells[4].Value = CommonType.GetTypeText("bank.transact.status", dataRow.BANKSTS);
                     }
                 }
             }
             // Index 3: Fdi031 records labelled "02" for the requested page.
             if (authType == 3)
             {
                 Page<Fdi031> value = proxy.SelectFdi031(vpfNo, pageNO, pageSize);
                 Fdi031DataTable dataTable = EntityConvert.ToDat(value.Data, typeof(Fdi031DataTable)) as Fdi031DataTable;
                 int j = 0;

                 clexDataGridViewNavigator1.InitializePaginationRemote((int)value.TotalCount);
                 if (this.clDataGridView1.RowCount > 0)
                 {
                     this.clDataGridView1.Rows.Clear();
                 }
                 if (dataTable != null)
                 {
                     foreach (Fdi031Row dataRow in dataTable.Rows)
                     {
                         this.clDataGridView1.Rows.Add();
                         this.clDataGridView1.Rows[j].Cells[0].Value = dataRow.VPFNO;
                         this.clDataGridView1.Rows[j].Cells[1].Value = CommonType.GetTypeText("auth", "02");
                         this.clDataGridView1.Rows[j].Cells[2].Value = dataRow.VALIDTO;
                         this.clDataGridView1.Rows[j].Cells[3].Value = CommonType.GetTypeText("safe.status.flag", dataRow.SAFESTS);
                         this.clDataGridView1.Rows[j++].Cells[4].Value = CommonType.GetTypeText("bank.transact.status", dataRow.BANKSTS);
                     }
                 }
             }
             // Index 4: Fdi031z records labelled "03" for the requested page.
             if (authType == 4)
             {
                 Page<Fdi031z> value = proxy.SelectFdi031z(vpfNo, pageNO, pageSize);
                 Fdi031zDataTable dataTable = EntityConvert.ToDat(value.Data, typeof(Fdi031zDataTable)) as Fdi031zDataTable;
                 int j = 0;

                 clexDataGridViewNavigator1.InitializePaginationRemote((int)value.TotalCount);
                 if (this.clDataGridView1.RowCount > 0)
                 {
                     this.clDataGridView1.Rows.Clear();
                 }
                 if (dataTable != null)
                 {
                     foreach (Fdi031zRow dataRow in dataTable.Rows)
                     {
                         this.clDataGridView1.Rows.Add();
                         this.clDataGridView1.Rows[j].Cells[0].Value = dataRow.VPFNO;
                         this.clDataGridView1.Rows[j].Cells[1].Value = CommonType.GetTypeText("auth", "03");
                         this.clDataGridView1.Rows[j].Cells[2].Value = dataRow.VALIDTO;
                         this.clDataGridView1.Rows[j].Cells[3].Value = CommonType.GetTypeText("safe.status.flag", dataRow.SAFESTS);
                         this.clDataGridView1.Rows[j++].Cells[4].Value = CommonType.GetTypeText("bank.transact.status", dataRow.BANKSTS);
                     }
                 }
             }
             // Index 5: Fdi033 records labelled "04" for the requested page.
             if (authType == 5)
             {
                 Page<Fdi033> value = proxy.SelectFdi033(vpfNo, pageNO, pageSize);
                 Fdi033DataTable dataTable = EntityConvert.ToDat(value.Data, typeof(Fdi033DataTable)) as Fdi033DataTable;
                 int j = 0;

                 clexDataGridViewNavigator1.InitializePaginationRemote((int)value.TotalCount);
                 if (this.clDataGridView1.RowCount > 0)
                 {
                     this.clDataGridView1.Rows.Clear();
                 }
                 if (dataTable != null)
                 {
                     foreach (Fdi033Row dataRow in dataTable.Rows)
                     {
                         this.clDataGridView1.Rows.Add();
                         this.clDataGridView1.Rows[j].Cells[0].Value = dataRow.VPFNO;
                         this.clDataGridView1.Rows[j].Cells[1].Value = CommonType.GetTypeText("auth", "04");
                         this.clDataGridView1.Rows[j].Cells[2].Value = dataRow.VALIDTO;
                         this.clDataGridView1.Rows[j].Cells[3].Value = CommonType.GetTypeText("safe.status.flag", dataRow.SAFESTS);
                         this.clDataGridView1.Rows[j++].Cells[4].Value = CommonType.GetTypeText("bank.transact.status", dataRow.BANKSTS);
                     }
                 }
             }
             // Index 6: Fdi034 records labelled "05" for the requested page.
             if (authType == 6)
             {
                 Page<Fdi034> value = proxy.SelectFdi034(vpfNo, pageNO, pageSize);
                 Fdi034DataTable dataTable = EntityConvert.ToDat(value.Data, typeof(Fdi034DataTable)) as Fdi034DataTable;
                 int j = 0;

                 clexDataGridViewNavigator1.InitializePaginationRemote((int)value.TotalCount);
                 if (this.clDataGridView1.RowCount > 0)
                 {
                     this.clDataGridView1.Rows.Clear();
                 }
                 if (dataTable != null)
                 {
                     foreach (Fdi034Row dataRow in dataTable.Rows)
                     {
                         this.clDataGridView1.Rows.Add();
                         this.clDataGridView1.Rows[j].Cells[0].Value = dataRow.VPFNO;
                         this.clDataGridView1.Rows[j].Cells[1].Value = CommonType.GetTypeText("auth", "05");
                         this.clDataGridView1.Rows[j].Cells[2].Value = dataRow.VALIDTO;
                         this.clDataGridView1.Rows[j].Cells[3].Value = CommonType.GetTypeText("safe.status.flag", dataRow.SAFESTS);
                         this.clDataGridView1.Rows[j++].Cells[4].Value = CommonType.GetTypeText("bank.transact.status", dataRow.BANKSTS);
                     }
                 }
             }

             // Index 7: Fdi035 records labelled "06" for the requested page.
             if (authType == 7)
             {
                 Page<Fdi035> value = proxy.SelectFdi035(vpfNo, pageNO, pageSize);
                 Fdi035DataTable dataTable = EntityConvert.ToDat(value.Data, typeof(Fdi035DataTable)) as Fdi035DataTable;
                 int j = 0;

                 clexDataGridViewNavigator1.InitializePaginationRemote((int)value.TotalCount);
                 if (this.clDataGridView1.RowCount > 0)
                 {
                     this.clDataGridView1.Rows.Clear();
                 }
                 if (dataTable != null)
                 {
                     foreach (Fdi035Row dataRow in dataTable.Rows)
                     {
                         this.clDataGridView1.Rows.Add();
                         this.clDataGridView1.Rows[j].Cells[0].Value = dataRow.VPFNO;
                         this.clDataGridView1.Rows[j].Cells[1].Value = CommonType.GetTypeText("auth", "06");
                         this.clDataGridView1.Rows[j].Cells[2].Value = dataRow.VALIDTO;
                         this.clDataGridView1.Rows[j].Cells[3].Value = CommonType.GetTypeText("safe.status.flag", dataRow.SAFESTS);
                         this.clDataGridView1.Rows[j++].Cells[4].Value = CommonType.GetTypeText("bank.transact.status", dataRow.BANKSTS);
                     }
                 }
             }
             // Index 8: Fdi036 records labelled "07" for the requested page.
             if (authType == 8)
             {
                 Page<Fdi036> value = proxy.SelectFdi036(vpfNo, pageNO, pageSize);
                 Fdi036DataTable dataTable = EntityConvert.ToDat(value.Data, typeof(Fdi036DataTable)) as Fdi036DataTable;
                 int j = 0;

                 clexDataGridViewNavigator1.InitializePaginationRemote((int)value.TotalCount);
                 if (this.clDataGridView1.RowCount > 0)
                 {
                     this.clDataGridView1.Rows.Clear();
                 }
                 if (dataTable != null)
                 {
                     foreach (Fdi036Row dataRow in dataTable.Rows)
                     {
                         this.clDataGridView1.Rows.Add();
                         this.clDataGridView1.Rows[j].Cells[0].Value = dataRow.VPFNO;
                         this.clDataGridView1.Rows[j].Cells[1].Value = CommonType.GetTypeText("auth", "07");
                         this.clDataGridView1.Rows[j].Cells[2].Value = dataRow.VALIDTO;
                         this.clDataGridView1.Rows[j].Cells[3].Value = CommonType.GetTypeText("safe.status.flag", dataRow.SAFESTS);
                         this.clDataGridView1.Rows[j++].Cells[4].Value = CommonType.GetTypeText("bank.transact.status", dataRow.BANKSTS);
                     }
                 }
             }
             // Index 9: Fdi037 records labelled "08" for the requested page.
             if (authType == 9)
             {
                 Page<Fdi037> value = proxy.SelectFdi037(vpfNo, pageNO, pageSize);
                 Fdi037DataTable dataTable = EntityConvert.ToDat(value.Data, typeof(Fdi037DataTable)) as Fdi037DataTable;
                 int j = 0;

                 clexDataGridViewNavigator1.InitializePaginationRemote((int)value.TotalCount);
                 if (this.clDataGridView1.RowCount > 0)
                 {
                     this.clDataGridView1.Rows.Clear();
                 }
                 if (dataTable != null)
                 {
                     foreach (Fdi037Row dataRow in dataTable.Rows)
                     {
                         this.clDataGridView1.Rows.Add();
                         this.clDataGridView1.Rows[j].Cells[0].Value = dataRow.VPFNO;
                         this.clDataGridView1.Rows[j].Cells[1].Value = CommonType.GetTypeText("auth", "08");
                         this.clDataGridView1.Rows[j].Cells[2].Value = dataRow.VALIDTO;
                         this.clDataGridView1.Rows[j].Cells[3].Value = CommonType.GetTypeText("safe.status.flag", dataRow.SAFESTS);
                         this.clDataGridView1.Rows[j++].Cells[4].Value = CommonType.GetTypeText("bank.transact.status", dataRow.BANKSTS);
                     }
                 }
             }
             // Index 10: Fdi038 records labelled "09" for the requested page.
             if (authType == 10)
             {
                 Page<Fdi038> value = proxy.SelectFdi038(vpfNo, pageNO, pageSize);
                 Fdi038DataTable dataTable = EntityConvert.ToDat(value.Data, typeof(Fdi038DataTable)) as Fdi038DataTable;
                 int j = 0;

                 clexDataGridViewNavigator1.InitializePaginationRemote((int)value.TotalCount);
                 if (this.clDataGridView1.RowCount > 0)
                 {
                     this.clDataGridView1.Rows.Clear();
                 }
                 if (dataTable != null)
                 {
                     foreach (Fdi038Row dataRow in dataTable.Rows)
                     {
                         this.clDataGridView1.Rows.Add();
                         this.clDataGridView1.Rows[j].Cells[0].Value = dataRow.VPFNO;
                         this.clDataGridView1.Rows[j].Cells[1].Value = CommonType.GetTypeText("auth", "09");
                         this.clDataGridView1.Rows[j].Cells[2].Value = dataRow.VALIDTO;
                         this.clDataGridView1.Rows[j].Cells[3].Value = CommonType.GetTypeText("safe.status.flag", dataRow.SAFESTS);
                         this.clDataGridView1.Rows[j++].Cells[4].Value = CommonType.GetTypeText("bank.transact.status", dataRow.BANKSTS);
                     }
                 }
             }
             // Index 11: Fdi039 records labelled "10" for the requested page.
             if (authType == 11)
             {
                 Page<Fdi039> value = proxy.SelectFdi039(vpfNo, pageNO, pageSize);
                 Fdi039DataTable dataTable = EntityConvert.ToDat(value.Data, typeof(Fdi039DataTable)) as Fdi039DataTable;
                 int j = 0;

                 clexDataGridViewNavigator1.InitializePaginationRemote((int)value.TotalCount);
                 if (this.clDataGridView1.RowCount > 0)
                 {
                     this.clDataGridView1.Rows.Clear();
                 }
                 if (dataTable != null)
                 {
                     foreach (Fdi039Row dataRow in dataTable.Rows)
                     {
                         this.clDataGridView1.Rows.Add();
                         this.clDataGridView1.Rows[j].Cells[0].Value = dataRow.VPFNO;
                         this.clDataGridView1.Rows[j].Cells[1].Value = CommonType.GetTypeText("auth", "10");
                         this.clDataGridView1.Rows[j].Cells[2].Value = dataRow.VALIDTO;
                         this.clDataGridView1.Rows[j].Cells[3].Value = CommonType.GetTypeText("safe.status.flag", dataRow.SAFESTS);
                         this.clDataGridView1.Rows[j++].Cells[4].Value = CommonType.GetTypeText("bank.transact.status", dataRow.BANKSTS);
                     }
                 }
             }
             // Index 12: Fdi040 records labelled "11" for the requested page.
             if (authType == 12)
             {
                 Page<Fdi040> value = proxy.SelectFdi040(vpfNo, pageNO, pageSize);
                 Fdi040DataTable dataTable = EntityConvert.ToDat(value.Data, typeof(Fdi040DataTable)) as Fdi040DataTable;
                 int j = 0;

                 clexDataGridViewNavigator1.InitializePaginationRemote((int)value.TotalCount);
                 if (this.clDataGridView1.RowCount > 0)
                 {
                     this.clDataGridView1.Rows.Clear();
                 }
                 if (dataTable != null)
                 {
                     foreach (Fdi040Row dataRow in dataTable.Rows)
                     {
                         this.clDataGridView1.Rows.Add();
                         this.clDataGridView1.Rows[j].Cells[0].Value = dataRow.VPFNO;
                         this.clDataGridView1.Rows[j].Cells[1].Value = CommonType.GetTypeText("auth", "11");
                         this.clDataGridView1.Rows[j].Cells[2].Value = dataRow.VALIDTO;
                         this.clDataGridView1.Rows[j].Cells[3].Value = CommonType.GetTypeText("safe.status.flag", dataRow.SAFESTS);
                         this.clDataGridView1.Rows[j++].Cells[4].Value = CommonType.GetTypeText("bank.transact.status", dataRow.BANKSTS);
                     }
                 }
             }

             // Index 13: Fdi041 records labelled "12" for the requested page.
             if (authType == 13)
             {
                 Page<Fdi041> value = proxy.SelectFdi041(vpfNo, pageNO, pageSize);
                 Fdi041DataTable dataTable = EntityConvert.ToDat(value.Data, typeof(Fdi041DataTable)) as Fdi041DataTable;
                 int j = 0;

                 clexDataGridViewNavigator1.InitializePaginationRemote((int)value.TotalCount);
                 if (this.clDataGridView1.RowCount > 0)
                 {
                     this.clDataGridView1.Rows.Clear();
                 }
                 if (dataTable != null)
                 {
                     foreach (Fdi041Row dataRow in dataTable.Rows)
                     {
                         this.clDataGridView1.Rows.Add();
                         this.clDataGridView1.Rows[j].Cells[0].Value = dataRow.VPFNO;
                         this.clDataGridView1.Rows[j].Cells[1].Value = CommonType.GetTypeText("auth", "12");
                         this.clDataGridView1.Rows[j].Cells[2].Value = dataRow.VALIDTO;
                         this.clDataGridView1.Rows[j].Cells[3].Value = CommonType.GetTypeText("safe.status.flag", dataRow.SAFESTS);
                         this.clDataGridView1.Rows[j++].Cells[4].Value = CommonType.GetTypeText("bank.transact.status", dataRow.BANKSTS);
                     }
                 }
             }
             // Index 14: Fdi043 records labelled "13". It is the last kind with a translated bank
             // status.
             if (authType == 14)
             {
                 Page<Fdi043> value = proxy.SelectFdi043(vpfNo, pageNO, pageSize);
                 Fdi043DataTable dataTable = EntityConvert.ToDat(value.Data, typeof(Fdi043DataTable)) as Fdi043DataTable;
                 int j = 0;

                 clexDataGridViewNavigator1.InitializePaginationRemote((int)value.TotalCount);
                 if (this.clDataGridView1.RowCount > 0)
                 {
                     this.clDataGridView1.Rows.Clear();
                 }
                 if (dataTable != null)
                 {
                     foreach (Fdi043Row dataRow in dataTable.Rows)
                     {
                         this.clDataGridView1.Rows.Add();
                         this.clDataGridView1.Rows[j].Cells[0].Value = dataRow.VPFNO;
                         this.clDataGridView1.Rows[j].Cells[1].Value = CommonType.GetTypeText("auth", "13");
                         this.clDataGridView1.Rows[j].Cells[2].Value = dataRow.VALIDTO;
                         this.clDataGridView1.Rows[j].Cells[3].Value = CommonType.GetTypeText("safe.status.flag", dataRow.SAFESTS);
                         this.clDataGridView1.Rows[j++].Cells[4].Value = CommonType.GetTypeText("bank.transact.status", dataRow.BANKSTS);
                     }
                 }
             }
             // Index 15: Fdi045 records labelled "14", with a blank bank status column as in
             // btQuery_Click.
             if (authType == 15)
             {
                 Page<Fdi045> value = proxy.SelectFdi045(vpfNo, pageNO, pageSize);
                 Fdi045DataTable dataTable = EntityConvert.ToDat(value.Data, typeof(Fdi045DataTable)) as Fdi045DataTable;
                 int j = 0;

                 clexDataGridViewNavigator1.InitializePaginationRemote((int)value.TotalCount);
                 if (this.clDataGridView1.RowCount > 0)
                 {
                     this.clDataGridView1.Rows.Clear();
                 }
                 if (dataTable != null)
                 {
                     foreach (Fdi045Row dataRow in dataTable.Rows)
                     {
                         this.clDataGridView1.Rows.Add();
                         this.clDataGridView1.Rows[j].Cells[0].Value = dataRow.VPFNO;
                         this.clDataGridView1.Rows[j].Cells[1].Value = CommonType.GetTypeText("auth", "14");
                         this.clDataGridView1.Rows[j].Cells[2].Value = dataRow.VALIDTO;
                         this.clDataGridView1.Rows[j].Cells[3].Value = CommonType.GetTypeText("safe.status.flag", dataRow.SAFESTS);
                         // The blank column 4 here must match btQuery_Click, or page 1 and later
                         // pages of the same kind would show the column differently.
                         this.clDataGridView1.Rows[j++].Cells[4].Value = "";
                     }
                 }
             }
             // Index 16: Fdi046 records labelled "15", with a blank bank status.
             if (authType == 16)
             {
                 Page<Fdi046> value = proxy.SelectFdi046(vpfNo, pageNO, pageSize);
                 Fdi046DataTable dataTable = EntityConvert.ToDat(value.Data, typeof(Fdi046DataTable)) as Fdi046DataTable;
                 int j = 0;

                 clexDataGridViewNavigator1.InitializePaginationRemote((int)value.TotalCount);
                 if (this.clDataGridView1.RowCount > 0)
                 {
                     this.clDataGridView1.Rows.Clear();
                 }
                 if (dataTable != null)
                 {
                     foreach (Fdi046Row dataRow in dataTable.Rows)
                     {
                         this.clDataGridView1.Rows.Add();
                         this.clDataGridView1.Rows[j].Cells[0].Value = dataRow.VPFNO;
                         this.clDataGridView1.Rows[j].Cells[1].Value = CommonType.GetTypeText("auth", "15");
                         this.clDataGridView1.Rows[j].Cells[2].Value = dataRow.VALIDTO;
                         this.clDataGridView1.Rows[j].Cells[3].Value = CommonType.GetTypeText("safe.status.flag", dataRow.SAFESTS);
                         this.clDataGridView1.Rows[j++].Cells[4].Value = "";
                     }
                 }
             }
             // Index 17: Fdi047 records labelled "16", with a blank bank status.
             if (authType == 17)
             {
                 Page<Fdi047> value = proxy.SelectFdi047(vpfNo, pageNO, pageSize);
                 Fdi047DataTable dataTable = EntityConvert.ToDat(value.Data, typeof(Fdi047DataTable)) as Fdi047DataTable;
                 int j = 0;

                 clexDataGridViewNavigator1.InitializePaginationRemote((int)value.TotalCount);
                 if (this.clDataGridView1.RowCount > 0)
                 {
                     this.clDataGridView1.Rows.Clear();
                 }
                 if (dataTable != null)
                 {
                     foreach (Fdi047Row dataRow in dataTable.Rows)
                     {
                         this.clDataGridView1.Rows.Add();
                         this.clDataGridView1.Rows[j].Cells[0].Value = dataRow.VPFNO;
                         this.clDataGridView1.Rows[j].Cells[1].Value = CommonType.GetTypeText("auth", "16");
                         this.clDataGridView1.Rows[j].Cells[2].Value = dataRow.VALIDTO;
                         this.clDataGridView1.Rows[j].Cells[3].Value = CommonType.GetTypeText("safe.status.flag", dataRow.SAFESTS);
                         this.clDataGridView1.Rows[j++].Cells[4].Value = "";
                     }
                 }
             }
             // Index 18: Fdi049 records labelled "17", with a blank bank status.
             if (authType == 18)
             {
                 Page<Fdi049> value = proxy.SelectFdi049(vpfNo, pageNO, pageSize);
                 Fdi049DataTable dataTable = EntityConvert.ToDat(value.Data, typeof(Fdi049DataTable)) as Fdi049DataTable;
                 int j = 0;

                 clexDataGridViewNavigator1.InitializePaginationRemote((int)value.TotalCount);
                 if (this.clDataGridView1.RowCount > 0)
                 {
                     this.clDataGridView1.Rows.Clear();
                 }
                 if (dataTable != null)
                 {
                     foreach (Fdi049Row dataRow in dataTable.Rows)
                     {
                         this.clDataGridView1.Rows.Add();
                         this.clDataGridView1.Rows[j].Cells[0].Value = dataRow.VPFNO;
                         this.clDataGridView1.Rows[j].Cells[1].Value = CommonType.GetTypeText("auth", "17");
                         this.clDataGridView1.Rows[j].Cells[2].Value = dataRow.VALIDTO;
                         this.clDataGridView1.Rows[j].Cells[3].Value = CommonType.GetTypeText("safe.status.flag", dataRow.SAFESTS);
                         this.clDataGridView1.Rows[j++].Cells[4].Value = "";
                     }
                 }
             }
             // Index 19: Fdi050 records labelled "18", the last kind handled before the method
             // returns.
             if (authType == 19)
             {
                 Page<Fdi050> value = proxy.SelectFdi050(vpfNo, pageNO, pageSize);
                 Fdi050DataTable dataTable = EntityConvert.ToDat(value.Data, typeof(Fdi050DataTable)) as Fdi050DataTable;
                 int j = 0;

                 clexDataGridViewNavigator1.InitializePaginationRemote((int)value.TotalCount);
                 if (this.clDataGridView1.RowCount > 0)
                 {
                     this.clDataGridView1.Rows.Clear();
                 }
                 if (dataTable != null)
                 {
                     foreach (Fdi050Row dataRow in dataTable.Rows)
                     {
                         this.clDataGridView1.Rows.Add();
                         this.clDataGridView1.Rows[j].Cells[0].Value = dataRow.VPFNO;
                         this.clDataGridView1.Rows[j].Cells[1].Value = CommonType.GetTypeText("auth", "18");
                         this.clDataGridView1.Rows[j].Cells[2].Value = dataRow.VALIDTO;
                         this.clDataGridView1.Rows[j].Cells[3].Value = CommonType.GetTypeText("safe.status.flag", dataRow.SAFESTS);
                         this.clDataGridView1.Rows[j++].Cells[4].Value = "";
                     }
                 }
             }

         }
        /// <summary>
        /// 首页
        /// </summary>
        private void clexDataGridViewNavigator1_MoveFirstItemClick(object sender, EventArgs e)
        {
            // Every navigator handler passes CurrentPageNo as it stands when the event is raised.
            // The page loaded is whatever number the navigator holds at that moment, not one
            // worked out here.
            this.pageQuery(this.clexDataGridViewNavigator1.CurrentPageNo);
        }
        /// <summary>
        /// 末页
        /// </summary>
        private void clexDataGridViewNavigator1_MoveLastItemClick(object sender, EventArgs e)
        {
            // Same call as the other handlers. Which page is last depends on the total the
            // navigator got from the latest query.
            this.pageQuery(this.clexDataGridViewNavigator1.CurrentPageNo);
        }
        /// <summary>
        /// 下一页
        /// </summary>
        private void clexDataGridViewNavigator1_MoveNextItemClick(object sender, EventArgs e)
        {
            // Same call as the other handlers. Moving next reloads the grid with the navigator's
            // new page number and the current filter values.
            this.pageQuery(this.clexDataGridViewNavigator1.CurrentPageNo);
        }
        /// <summary>
        /// 前一页
        /// </summary>
        private void clexDataGridViewNavigator1_MovePreviousItemClick(object sender, EventArgs e)
        {
            // Same call as the other handlers. Moving back also re-reads the filters, so it may
            // show a different kind if the combo box changed.
            this.pageQuery(this.clexDataGridViewNavigator1.CurrentPageNo);
        }

        private void clexDataGridViewNavigator1_GotoItemClick(object sender, EventArgs e)
        {
            // A page number typed into the navigator takes the same path. Its range is whatever
            // the navigator allows from the last total.
            this.pageQuery(this.clexDataGridViewNavigator1.CurrentPageNo);
        }
        /// <summary>
        /// 清空所有查询条件
        /// </summary>
        private void btReset_Click(object sender, EventArgs e)
        {
            // Clears the number filter and sets the type back to index 0. btQuery_Click rejects
            // index 0, so a new search needs a type chosen again.
            this.vpfNo.Text = string.Empty;
            this.clComboBox1.SelectedIndex = 0;
            // The grid and navigator are emptied too. btSel_Click then finds no current row and
            // shows its error message instead of closing.
            this.clDataGridView1.Rows.Clear();
            this.clexDataGridViewNavigator1.Reset();
        }


        /// <summary>
        /// 核准件选择
        /// </summary>
        private void btSel_Click(object sender, EventArgs e)
        {
            try
            {
               
                // A new object replaces fdi030 on every attempt, before the row is read. If the
                // attempt then ends in the catch, getFdi030 returns this new object rather than an
                // earlier selection.
                this.fdi030 = new com.dc.countryIn.auth.entity.Fdi030();
                // CurrentRow is null when the grid has no rows, for example before any search or
                // after reset. The exception from reading its Index is handled by the catch below.
                int index = this.clDataGridView1.CurrentRow.Index;
                		// Column 0 holds the number. The (string) cast throws if the cell holds a
                		// value of another type, which also ends in the catch.
                		this.fdi030.VPFNO = (string)(clDataGridView1.Rows[index].Cells[0].Value);
                		// SAFENAME gets column 1, the type display text set by the query branch,
                		// not a value read from the record. Which of the nineteen record kinds was
                		// shown is not passed back otherwise.
                		this.fdi030.SAFENAME = (string)(clDataGridView1.Rows[index].Cells[1].Value);
                // Set only after both fields are copied, so the form closes with OK only when the
                // copy completed.
                this.DialogResult = DialogResult.OK;

            }
            catch
            {
            
            
                // Any exception in the block, whether from a missing row or a failed cast, ends
                // here with BUZZCOMN0004. The form stays open because DialogResult was never set.
                MessageHelper.ShowMsg("BUZZCOMN0004");
                return;
            
            }
        
        
        }

        private void clComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
