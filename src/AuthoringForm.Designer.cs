namespace ELDATRA.DC.INV.CL.Common.AuthoringSel
{
    partial class AuthoringForm
    {

        private System.Windows.Forms.Button btSel;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btQuery;
        private System.Windows.Forms.Button btReset;
        private ELDATRA.DC.INV.CL.Common.CLControls.CLComboBox clComboBox1;
        private ELDATRA.DC.INV.CL.Common.CLControls.CLDataGridView clDataGridView1;
        private ELDATRA.DC.INV.CL.Common.CLControls.CLTextBox vpfNo;
        private ELDATRA.DC.INV.CL.Common.CLControls.CLEXDataGridViewNavigator clexDataGridViewNavigator1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridViewTextBoxColumn vpfnoTb;
        private System.Windows.Forms.DataGridViewTextBoxColumn typeTb;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateTb;
        private System.Windows.Forms.DataGridViewTextBoxColumn safestsTb;
        private System.Windows.Forms.DataGridViewTextBoxColumn banksts;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
           System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
           this.btSel = new System.Windows.Forms.Button();
           this.btClose = new System.Windows.Forms.Button();
           this.label1 = new System.Windows.Forms.Label();
           this.label2 = new System.Windows.Forms.Label();
           this.btQuery = new System.Windows.Forms.Button();
           this.btReset = new System.Windows.Forms.Button();
           this.clexDataGridViewNavigator1 = new ELDATRA.DC.INV.CL.Common.CLControls.CLEXDataGridViewNavigator();
           this.vpfNo = new ELDATRA.DC.INV.CL.Common.CLControls.CLTextBox();
           this.clDataGridView1 = new ELDATRA.DC.INV.CL.Common.CLControls.CLDataGridView();
           this.clComboBox1 = new ELDATRA.DC.INV.CL.Common.CLControls.CLComboBox();
           this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
           this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
           this.groupBox1 = new System.Windows.Forms.GroupBox();
           this.vpfnoTb = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.typeTb = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.dateTb = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.safestsTb = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.banksts = new System.Windows.Forms.DataGridViewTextBoxColumn();
           ((System.ComponentModel.ISupportInitialize)(this.clDataGridView1)).BeginInit();
           this.tableLayoutPanel1.SuspendLayout();
           this.tableLayoutPanel2.SuspendLayout();
           this.groupBox1.SuspendLayout();
           this.SuspendLayout();
           // 
           // btSel
           // 
           this.btSel.Location = new System.Drawing.Point(3, 3);
           this.btSel.Name = "btSel";
           this.btSel.Size = new System.Drawing.Size(75, 22);
           this.btSel.TabIndex = 0;
           this.btSel.Text = "选择";
           this.btSel.UseVisualStyleBackColor = true;
           this.btSel.Click += new System.EventHandler(this.btSel_Click);
           // 
           // btClose
           // 
           this.btClose.Location = new System.Drawing.Point(84, 3);
           this.btClose.Name = "btClose";
           this.btClose.Size = new System.Drawing.Size(75, 22);
           this.btClose.TabIndex = 1;
           this.btClose.Text = "关闭";
           this.btClose.UseVisualStyleBackColor = true;
           this.btClose.Click += new System.EventHandler(this.btClose_Click);
           // 
           // label1
           // 
           this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
           this.label1.AutoSize = true;
           this.label1.Location = new System.Drawing.Point(3, 8);
           this.label1.Name = "label1";
           this.label1.Size = new System.Drawing.Size(65, 12);
           this.label1.TabIndex = 2;
           this.label1.Text = "核准件类型";
           // 
           // label2
           // 
           this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
           this.label2.AutoSize = true;
           this.label2.Location = new System.Drawing.Point(331, 8);
           this.label2.Name = "label2";
           this.label2.Size = new System.Drawing.Size(65, 12);
           this.label2.TabIndex = 3;
           this.label2.Text = "核准件编号";
           // 
           // btQuery
           // 
           this.btQuery.Location = new System.Drawing.Point(577, 3);
           this.btQuery.Name = "btQuery";
           this.btQuery.Size = new System.Drawing.Size(44, 21);
           this.btQuery.TabIndex = 4;
           this.btQuery.Text = "查找";
           this.btQuery.UseVisualStyleBackColor = true;
           this.btQuery.Click += new System.EventHandler(this.btQuery_Click);
           // 
           // btReset
           // 
           this.btReset.Location = new System.Drawing.Point(627, 3);
           this.btReset.Name = "btReset";
           this.btReset.Size = new System.Drawing.Size(44, 21);
           this.btReset.TabIndex = 5;
           this.btReset.Text = "重置";
           this.btReset.UseVisualStyleBackColor = true;
           this.btReset.Click += new System.EventHandler(this.btReset_Click);
           // 
           // clexDataGridViewNavigator1
           // 
           this.clexDataGridViewNavigator1.Location = new System.Drawing.Point(3, 16);
           this.clexDataGridViewNavigator1.MinimumSize = new System.Drawing.Size(528, 24);
           this.clexDataGridViewNavigator1.Name = "clexDataGridViewNavigator1";
           this.clexDataGridViewNavigator1.PaginationType = ELDATRA.DC.INV.CL.Common.CLControls.PagiantionType.HSN;
           this.clexDataGridViewNavigator1.Size = new System.Drawing.Size(672, 24);
           this.clexDataGridViewNavigator1.TabIndex = 9;
           this.clexDataGridViewNavigator1.GotoItemClick += new System.EventHandler(this.clexDataGridViewNavigator1_GotoItemClick);
           this.clexDataGridViewNavigator1.MoveLastItemClick += new System.EventHandler(this.clexDataGridViewNavigator1_MoveLastItemClick);
           this.clexDataGridViewNavigator1.MovePreviousItemClick += new System.EventHandler(this.clexDataGridViewNavigator1_MovePreviousItemClick);
           this.clexDataGridViewNavigator1.MoveNextItemClick += new System.EventHandler(this.clexDataGridViewNavigator1_MoveNextItemClick);
           this.clexDataGridViewNavigator1.MoveFirstItemClick += new System.EventHandler(this.clexDataGridViewNavigator1_MoveFirstItemClick);
           // 
           // vpfNo
           // 
           this.vpfNo.Anchor = System.Windows.Forms.AnchorStyles.None;
           this.vpfNo.FieldName = "核准件编号";
           this.vpfNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
           this.vpfNo.IsFixLen = true;
           this.vpfNo.Location = new System.Drawing.Point(404, 3);
           this.vpfNo.MaxLength = 18;
           this.vpfNo.Name = "vpfNo";
           this.vpfNo.Size = new System.Drawing.Size(165, 21);
           this.vpfNo.TabIndex = 8;
           this.vpfNo.TextMode = ELDATRA.DC.INV.CL.Common.CLControls.InputMode.CodeName;
           // 
           // clDataGridView1
           // 
           this.clDataGridView1.AllowUserToAddRows = false;
           this.clDataGridView1.AllowUserToDeleteRows = false;
           this.clDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
           this.clDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.vpfnoTb,
            this.typeTb,
            this.dateTb,
            this.safestsTb,
            this.banksts});
           this.clDataGridView1.IsContainTripStripMenu = false;
           this.clDataGridView1.IsShowEditStatus = true;
           this.clDataGridView1.Location = new System.Drawing.Point(6, 46);
           this.clDataGridView1.Name = "clDataGridView1";
           this.clDataGridView1.RowHeadersVisible = false;
           this.clDataGridView1.RowTemplate.Height = 23;
           this.clDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
           this.clDataGridView1.Size = new System.Drawing.Size(660, 321);
           this.clDataGridView1.TabIndex = 7;
           // 
           // clComboBox1
           // 
           this.clComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
           this.clComboBox1.FieldName = "";
           this.clComboBox1.FormattingEnabled = true;
           this.clComboBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
           this.clComboBox1.Location = new System.Drawing.Point(74, 3);
           this.clComboBox1.Name = "clComboBox1";
           this.clComboBox1.SelectedStringValue = null;
           this.clComboBox1.Size = new System.Drawing.Size(246, 20);
           this.clComboBox1.TabIndex = 6;
           this.clComboBox1.TextMode = ELDATRA.DC.INV.CL.Common.CLControls.InputMode.None;
           this.clComboBox1.SelectedIndexChanged += new System.EventHandler(this.clComboBox1_SelectedIndexChanged);
           // 
           // tableLayoutPanel1
           // 
           this.tableLayoutPanel1.ColumnCount = 2;
           this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
           this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
           this.tableLayoutPanel1.Controls.Add(this.btSel, 0, 0);
           this.tableLayoutPanel1.Controls.Add(this.btClose, 1, 0);
           this.tableLayoutPanel1.Location = new System.Drawing.Point(4, 4);
           this.tableLayoutPanel1.Name = "tableLayoutPanel1";
           this.tableLayoutPanel1.RowCount = 1;
           this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
           this.tableLayoutPanel1.Size = new System.Drawing.Size(162, 28);
           this.tableLayoutPanel1.TabIndex = 10;
           // 
           // tableLayoutPanel2
           // 
           this.tableLayoutPanel2.ColumnCount = 6;
           this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.98142F));
           this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 78.01858F));
           this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 76F));
           this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 175F));
           this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
           this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
           this.tableLayoutPanel2.Controls.Add(this.label1, 0, 0);
           this.tableLayoutPanel2.Controls.Add(this.clComboBox1, 1, 0);
           this.tableLayoutPanel2.Controls.Add(this.label2, 2, 0);
           this.tableLayoutPanel2.Controls.Add(this.vpfNo, 3, 0);
           this.tableLayoutPanel2.Controls.Add(this.btReset, 5, 0);
           this.tableLayoutPanel2.Controls.Add(this.btQuery, 4, 0);
           this.tableLayoutPanel2.Location = new System.Drawing.Point(4, 37);
           this.tableLayoutPanel2.Name = "tableLayoutPanel2";
           this.tableLayoutPanel2.RowCount = 1;
           this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
           this.tableLayoutPanel2.Size = new System.Drawing.Size(675, 28);
           this.tableLayoutPanel2.TabIndex = 11;
           // 
           // groupBox1
           // 
           this.groupBox1.Controls.Add(this.clexDataGridViewNavigator1);
           this.groupBox1.Controls.Add(this.clDataGridView1);
           this.groupBox1.Location = new System.Drawing.Point(4, 71);
           this.groupBox1.Name = "groupBox1";
           this.groupBox1.Size = new System.Drawing.Size(675, 373);
           this.groupBox1.TabIndex = 12;
           this.groupBox1.TabStop = false;
           this.groupBox1.Text = "核准件信息列表";
           // 
           // vpfnoTb
           // 
           dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
           this.vpfnoTb.DefaultCellStyle = dataGridViewCellStyle1;
           this.vpfnoTb.HeaderText = "核准件编号";
           this.vpfnoTb.Name = "vpfnoTb";
           this.vpfnoTb.ReadOnly = true;
           this.vpfnoTb.Width = 130;
           // 
           // typeTb
           // 
           this.typeTb.HeaderText = "核准件类型";
           this.typeTb.Name = "typeTb";
           this.typeTb.ReadOnly = true;
           this.typeTb.Width = 170;
           // 
           // dateTb
           // 
           this.dateTb.HeaderText = "核准日期";
           this.dateTb.Name = "dateTb";
           this.dateTb.ReadOnly = true;
           // 
           // safestsTb
           // 
           this.safestsTb.HeaderText = "外汇局办理状态";
           this.safestsTb.Name = "safestsTb";
           this.safestsTb.ReadOnly = true;
           this.safestsTb.Width = 130;
           // 
           // banksts
           // 
           this.banksts.HeaderText = "银行办理状态";
           this.banksts.Name = "banksts";
           this.banksts.ReadOnly = true;
           this.banksts.Width = 130;
           // 
           // AuthoringForm
           // 
           this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
           this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
           this.ClientSize = new System.Drawing.Size(682, 456);
           this.Controls.Add(this.groupBox1);
           this.Controls.Add(this.tableLayoutPanel2);
           this.Controls.Add(this.tableLayoutPanel1);
           this.Name = "AuthoringForm";
           this.Text = "选择核准件";
           ((System.ComponentModel.ISupportInitialize)(this.clDataGridView1)).EndInit();
           this.tableLayoutPanel1.ResumeLayout(false);
           this.tableLayoutPanel2.ResumeLayout(false);
           this.tableLayoutPanel2.PerformLayout();
           this.groupBox1.ResumeLayout(false);
           this.ResumeLayout(false);

        }

        #endregion
    }
}
