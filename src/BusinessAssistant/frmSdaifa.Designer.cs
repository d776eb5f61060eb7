namespace BusinessAssistant
{
    partial class frmSdaifa
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSdaifa));
            System.Windows.Forms.DataGridViewCellStyle shifaCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle tuoyunCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle fangkuanCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tabControlEx2 = new CSharpWin.TabControlEx();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.lviewdf = new CRD.WinUI.Editors.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblheji = new System.Windows.Forms.Label();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.lviewyundan = new CSharpWin.ListViewEx();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.lviewdaozhang = new CSharpWin.ListViewEx();
            this.PreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.panelEx1 = new PanelEx();
            this.btnpagesetting = new CSharpWin.ButtonEx();
            this.btnexcel = new CSharpWin.ButtonEx();
            this.btnprint = new CSharpWin.ButtonEx();
            this.ddlZHa = new CSharpWin.ComboBoxEx();
            this.dtpdzdateb = new System.Windows.Forms.DateTimePicker();
            this.dtpdzdatea = new System.Windows.Forms.DateTimePicker();
            this.btndzsearch = new CSharpWin.ButtonEx();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.panelEx3 = new PanelEx();
            this.txtydh = new CSharpWin.TextBoxXP();
            this.ddlZHc = new CSharpWin.ComboBoxEx();
            this.btnSearchYD = new CSharpWin.ButtonEx();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.panelEx2 = new PanelEx();
            this.dtpDZdate = new System.Windows.Forms.DateTimePicker();
            this.txtDZJE = new CSharpWin.TextBoxXP();
            this.ddlZHb = new CSharpWin.ComboBoxEx();
            this.btnSearchDZ = new CSharpWin.ButtonEx();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.运单号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.到站 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收货人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.货款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收货款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.手续费 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.实发 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.托运日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.放款日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.放款单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox3.SuspendLayout();
            this.tabControlEx2.SuspendLayout();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lviewdf)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 20);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.FromArgb(234, 247, 254);
            this.groupBox3.Controls.Add(this.tabControlEx2);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(790, 381);
            this.groupBox3.TabIndex = 32;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "货款到帐查询";
            // 
            // tabControlEx2
            // 
            this.tabControlEx2.ArrowColor = System.Drawing.Color.FromArgb(0, 79, 125);
            this.tabControlEx2.Controls.Add(this.tabPage6);
            this.tabControlEx2.Controls.Add(this.tabPage8);
            this.tabControlEx2.Controls.Add(this.tabPage7);
            this.tabControlEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlEx2.Location = new System.Drawing.Point(3, 17);
            this.tabControlEx2.Name = "tabControlEx2";
            this.tabControlEx2.SelectedIndex = 0;
            this.tabControlEx2.Size = new System.Drawing.Size(784, 361);
            this.tabControlEx2.TabIndex = 28;
            this.tabControlEx2.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControlEx2_Selecting);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.lviewdf);
            this.tabPage6.Controls.Add(this.panel1);
            this.tabPage6.Controls.Add(this.panelEx1);
            this.tabPage6.Location = new System.Drawing.Point(4, 26);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(776, 331);
            this.tabPage6.TabIndex = 0;
            this.tabPage6.Text = "时间段到帐查询";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // lviewdf
            // 
            this.lviewdf.AllowUserToAddRows = false;
            this.lviewdf.AllowUserToDeleteRows = false;
            this.lviewdf.AllowUserToOrderColumns = true;
            this.lviewdf.BackgroundColor = System.Drawing.SystemColors.Window;
            this.lviewdf.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = System.Drawing.Color.FromArgb(247, 246, 239);
            headerCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.lviewdf.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.lviewdf.ColumnHeadersHeight = 26;
            this.lviewdf.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.lviewdf.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.运单号,
            this.到站,
            this.收货人,
            this.货款,
            this.收货款,
            this.手续费,
            this.实发,
            this.托运日期,
            this.放款日期,
            this.放款单位});
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.Color.Wheat;
            defaultCellStyle.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.lviewdf.DefaultCellStyle = defaultCellStyle;
            this.lviewdf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lviewdf.EnableHeadersVisualStyles = false;
            this.lviewdf.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lviewdf.Location = new System.Drawing.Point(3, 50);
            this.lviewdf.Name = "lviewdf";
            this.lviewdf.ReadOnly = true;
            this.lviewdf.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            rowHeaderCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderCellStyle.BackColor = System.Drawing.SystemColors.Window;
            rowHeaderCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            rowHeaderCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.lviewdf.RowHeadersDefaultCellStyle = rowHeaderCellStyle;
            this.lviewdf.RowHeadersWidth = 10;
            this.lviewdf.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.lviewdf.RowTemplate.Height = 23;
            this.lviewdf.Size = new System.Drawing.Size(770, 245);
            this.lviewdf.TabIndex = 37;
            this.lviewdf.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.lviewdf_RowPrePaint);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblheji);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 295);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(770, 33);
            this.panel1.TabIndex = 38;
            // 
            // lblheji
            // 
            this.lblheji.AutoSize = true;
            this.lblheji.Location = new System.Drawing.Point(15, 11);
            this.lblheji.Name = "lblheji";
            this.lblheji.Size = new System.Drawing.Size(0, 12);
            this.lblheji.TabIndex = 0;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.lviewyundan);
            this.tabPage8.Controls.Add(this.panelEx3);
            this.tabPage8.Location = new System.Drawing.Point(4, 26);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(776, 331);
            this.tabPage8.TabIndex = 2;
            this.tabPage8.Text = "运单到帐";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // lviewyundan
            // 
            this.lviewyundan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lviewyundan.FullRowSelect = true;
            this.lviewyundan.GridLines = true;
            this.lviewyundan.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lviewyundan.Location = new System.Drawing.Point(3, 50);
            this.lviewyundan.MultiSelect = false;
            this.lviewyundan.Name = "lviewyundan";
            this.lviewyundan.OwnerDraw = true;
            this.lviewyundan.Size = new System.Drawing.Size(770, 278);
            this.lviewyundan.SmallImageList = this.imageList1;
            this.lviewyundan.TabIndex = 46;
            this.lviewyundan.UseCompatibleStateImageBehavior = false;
            this.lviewyundan.View = System.Windows.Forms.View.Details;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.lviewdaozhang);
            this.tabPage7.Controls.Add(this.panelEx2);
            this.tabPage7.Location = new System.Drawing.Point(4, 26);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(776, 331);
            this.tabPage7.TabIndex = 1;
            this.tabPage7.Text = "到帐金额";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // lviewdaozhang
            // 
            this.lviewdaozhang.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lviewdaozhang.FullRowSelect = true;
            this.lviewdaozhang.GridLines = true;
            this.lviewdaozhang.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lviewdaozhang.Location = new System.Drawing.Point(3, 50);
            this.lviewdaozhang.MultiSelect = false;
            this.lviewdaozhang.Name = "lviewdaozhang";
            this.lviewdaozhang.OwnerDraw = true;
            this.lviewdaozhang.Size = new System.Drawing.Size(770, 278);
            this.lviewdaozhang.SmallImageList = this.imageList1;
            this.lviewdaozhang.TabIndex = 41;
            this.lviewdaozhang.UseCompatibleStateImageBehavior = false;
            this.lviewdaozhang.View = System.Windows.Forms.View.Details;
            // 
            // PreviewDialog
            // 
            this.PreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.PreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.PreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
            this.PreviewDialog.Enabled = true;
            this.PreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("PreviewDialog.Icon")));
            this.PreviewDialog.Name = "PreviewDialog";
            this.PreviewDialog.Visible = false;
            // 
            // panelEx1
            // 
            this.panelEx1.BackColor = System.Drawing.Color.White;
            this.panelEx1.Controls.Add(this.btnpagesetting);
            this.panelEx1.Controls.Add(this.btnexcel);
            this.panelEx1.Controls.Add(this.btnprint);
            this.panelEx1.Controls.Add(this.ddlZHa);
            this.panelEx1.Controls.Add(this.dtpdzdateb);
            this.panelEx1.Controls.Add(this.dtpdzdatea);
            this.panelEx1.Controls.Add(this.btndzsearch);
            this.panelEx1.Controls.Add(this.label7);
            this.panelEx1.Controls.Add(this.label8);
            this.panelEx1.Controls.Add(this.label9);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(3, 3);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(770, 47);
            this.panelEx1.TabIndex = 32;
            // 
            // btnpagesetting
            // 
            this.btnpagesetting.Location = new System.Drawing.Point(722, 12);
            this.btnpagesetting.Name = "btnpagesetting";
            this.btnpagesetting.Size = new System.Drawing.Size(67, 22);
            this.btnpagesetting.TabIndex = 34;
            this.btnpagesetting.Text = "打印设置";
            this.btnpagesetting.UseVisualStyleBackColor = true;
            this.btnpagesetting.Click += new System.EventHandler(this.btnpagesetting_Click);
            // 
            // btnexcel
            // 
            this.btnexcel.Location = new System.Drawing.Point(672, 12);
            this.btnexcel.Name = "btnexcel";
            this.btnexcel.Size = new System.Drawing.Size(49, 22);
            this.btnexcel.TabIndex = 33;
            this.btnexcel.Text = "导出";
            this.btnexcel.UseVisualStyleBackColor = true;
            this.btnexcel.Click += new System.EventHandler(this.btnexcel_Click);
            // 
            // btnprint
            // 
            this.btnprint.Location = new System.Drawing.Point(621, 12);
            this.btnprint.Name = "btnprint";
            this.btnprint.Size = new System.Drawing.Size(49, 22);
            this.btnprint.TabIndex = 32;
            this.btnprint.Text = "打印";
            this.btnprint.UseVisualStyleBackColor = true;
            this.btnprint.Click += new System.EventHandler(this.btnprint_Click);
            // 
            // ddlZHa
            // 
            this.ddlZHa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlZHa.FormattingEnabled = true;
            this.ddlZHa.Location = new System.Drawing.Point(74, 13);
            this.ddlZHa.Name = "ddlZHa";
            this.ddlZHa.Size = new System.Drawing.Size(182, 20);
            this.ddlZHa.TabIndex = 26;
            this.ddlZHa.SelectedIndexChanged += new System.EventHandler(this.ddlZHa_SelectedIndexChanged);
            // 
            // dtpdzdateb
            // 
            this.dtpdzdateb.CustomFormat = "yyyy-MM-dd";
            this.dtpdzdateb.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpdzdateb.Location = new System.Drawing.Point(479, 13);
            this.dtpdzdateb.Name = "dtpdzdateb";
            this.dtpdzdateb.Size = new System.Drawing.Size(84, 21);
            this.dtpdzdateb.TabIndex = 30;
            // 
            // dtpdzdatea
            // 
            this.dtpdzdatea.CustomFormat = "yyyy-MM-dd";
            this.dtpdzdatea.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpdzdatea.Location = new System.Drawing.Point(322, 13);
            this.dtpdzdatea.Name = "dtpdzdatea";
            this.dtpdzdatea.Size = new System.Drawing.Size(84, 21);
            this.dtpdzdatea.TabIndex = 29;
            // 
            // btndzsearch
            // 
            this.btndzsearch.Location = new System.Drawing.Point(569, 12);
            this.btndzsearch.Name = "btndzsearch";
            this.btndzsearch.Size = new System.Drawing.Size(49, 22);
            this.btndzsearch.TabIndex = 31;
            this.btndzsearch.Text = "查询";
            this.btndzsearch.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(38, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 25;
            this.label7.Text = "账号：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(262, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 27;
            this.label8.Text = "起始日期：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(419, 17);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 28;
            this.label9.Text = "结束日期：";
            // 
            // panelEx3
            // 
            this.panelEx3.BackColor = System.Drawing.Color.White;
            this.panelEx3.Controls.Add(this.txtydh);
            this.panelEx3.Controls.Add(this.ddlZHc);
            this.panelEx3.Controls.Add(this.btnSearchYD);
            this.panelEx3.Controls.Add(this.label14);
            this.panelEx3.Controls.Add(this.label13);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx3.Location = new System.Drawing.Point(3, 3);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(770, 47);
            this.panelEx3.TabIndex = 45;
            // 
            // txtydh
            // 
            this.txtydh.BorderColor = System.Drawing.Color.DodgerBlue;
            this.txtydh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtydh.EmptyTextTip = "请输入托运单号";
            this.txtydh.Location = new System.Drawing.Point(324, 13);
            this.txtydh.Name = "txtydh";
            this.txtydh.Size = new System.Drawing.Size(109, 21);
            this.txtydh.TabIndex = 44;
            this.txtydh.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtydh_PreviewKeyDown);
            // 
            // ddlZHc
            // 
            this.ddlZHc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlZHc.FormattingEnabled = true;
            this.ddlZHc.Location = new System.Drawing.Point(74, 13);
            this.ddlZHc.Name = "ddlZHc";
            this.ddlZHc.Size = new System.Drawing.Size(182, 20);
            this.ddlZHc.TabIndex = 41;
            this.ddlZHc.SelectedIndexChanged += new System.EventHandler(this.ddlZHc_SelectedIndexChanged);
            // 
            // btnSearchYD
            // 
            this.btnSearchYD.Location = new System.Drawing.Point(448, 12);
            this.btnSearchYD.Name = "btnSearchYD";
            this.btnSearchYD.Size = new System.Drawing.Size(88, 22);
            this.btnSearchYD.TabIndex = 43;
            this.btnSearchYD.Text = "查询";
            this.btnSearchYD.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(38, 17);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 12);
            this.label14.TabIndex = 40;
            this.label14.Text = "账号：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(264, 17);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 42;
            this.label13.Text = "托运单号：";
            // 
            // panelEx2
            // 
            this.panelEx2.BackColor = System.Drawing.Color.White;
            this.panelEx2.Controls.Add(this.dtpDZdate);
            this.panelEx2.Controls.Add(this.txtDZJE);
            this.panelEx2.Controls.Add(this.ddlZHb);
            this.panelEx2.Controls.Add(this.btnSearchDZ);
            this.panelEx2.Controls.Add(this.label12);
            this.panelEx2.Controls.Add(this.label11);
            this.panelEx2.Controls.Add(this.label10);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(3, 3);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(770, 47);
            this.panelEx2.TabIndex = 40;
            // 
            // dtpDZdate
            // 
            this.dtpDZdate.CustomFormat = "yyyy-MM-dd";
            this.dtpDZdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDZdate.Location = new System.Drawing.Point(502, 13);
            this.dtpDZdate.Name = "dtpDZdate";
            this.dtpDZdate.Size = new System.Drawing.Size(88, 21);
            this.dtpDZdate.TabIndex = 37;
            // 
            // txtDZJE
            // 
            this.txtDZJE.BorderColor = System.Drawing.Color.DodgerBlue;
            this.txtDZJE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDZJE.EmptyTextTip = "请输入到帐金额";
            this.txtDZJE.Location = new System.Drawing.Point(325, 13);
            this.txtDZJE.Name = "txtDZJE";
            this.txtDZJE.Size = new System.Drawing.Size(111, 21);
            this.txtDZJE.TabIndex = 39;
            // 
            // ddlZHb
            // 
            this.ddlZHb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlZHb.FormattingEnabled = true;
            this.ddlZHb.Location = new System.Drawing.Point(74, 13);
            this.ddlZHb.Name = "ddlZHb";
            this.ddlZHb.Size = new System.Drawing.Size(182, 20);
            this.ddlZHb.TabIndex = 33;
            this.ddlZHb.SelectedIndexChanged += new System.EventHandler(this.ddlZHb_SelectedIndexChanged);
            // 
            // btnSearchDZ
            // 
            this.btnSearchDZ.Location = new System.Drawing.Point(596, 12);
            this.btnSearchDZ.Name = "btnSearchDZ";
            this.btnSearchDZ.Size = new System.Drawing.Size(88, 22);
            this.btnSearchDZ.TabIndex = 38;
            this.btnSearchDZ.Text = "查询";
            this.btnSearchDZ.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(38, 17);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 32;
            this.label12.Text = "账号：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(265, 17);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 34;
            this.label11.Text = "到帐金额：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(442, 17);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 35;
            this.label10.Text = "到帐日期：";
            // 
            // 运单号
            // 
            this.运单号.DataPropertyName = "运单号";
            this.运单号.HeaderText = "运单号";
            this.运单号.Name = "运单号";
            this.运单号.ReadOnly = true;
            // 
            // 到站
            // 
            this.到站.DataPropertyName = "终点";
            this.到站.HeaderText = "到站";
            this.到站.Name = "到站";
            this.到站.ReadOnly = true;
            this.到站.Width = 70;
            // 
            // 收货人
            // 
            this.收货人.DataPropertyName = "收货人";
            this.收货人.HeaderText = "收货人";
            this.收货人.Name = "收货人";
            this.收货人.ReadOnly = true;
            this.收货人.Width = 70;
            // 
            // 货款
            // 
            this.货款.DataPropertyName = "货款";
            this.货款.HeaderText = "货款";
            this.货款.Name = "货款";
            this.货款.ReadOnly = true;
            this.货款.Width = 50;
            // 
            // 收货款
            // 
            this.收货款.DataPropertyName = "收货款";
            this.收货款.HeaderText = "收货款";
            this.收货款.Name = "收货款";
            this.收货款.ReadOnly = true;
            this.收货款.Width = 50;
            // 
            // 手续费
            // 
            this.手续费.DataPropertyName = "手续费";
            this.手续费.HeaderText = "手续费";
            this.手续费.Name = "手续费";
            this.手续费.ReadOnly = true;
            this.手续费.Width = 50;
            // 
            // 实发
            // 
            this.实发.DataPropertyName = "实发";
            shifaCellStyle.Format = "N0";
            shifaCellStyle.NullValue = "0";
            this.实发.DefaultCellStyle = shifaCellStyle;
            this.实发.HeaderText = "实发";
            this.实发.Name = "实发";
            this.实发.ReadOnly = true;
            this.实发.Width = 50;
            // 
            // 托运日期
            // 
            this.托运日期.DataPropertyName = "托运日期";
            tuoyunCellStyle.NullValue = null;
            this.托运日期.DefaultCellStyle = tuoyunCellStyle;
            this.托运日期.HeaderText = "托运日期";
            this.托运日期.Name = "托运日期";
            this.托运日期.ReadOnly = true;
            this.托运日期.Width = 70;
            // 
            // 放款日期
            // 
            this.放款日期.DataPropertyName = "放款日期";
            fangkuanCellStyle.NullValue = null;
            this.放款日期.DefaultCellStyle = fangkuanCellStyle;
            this.放款日期.HeaderText = "放款日期";
            this.放款日期.Name = "放款日期";
            this.放款日期.ReadOnly = true;
            this.放款日期.Width = 70;
            // 
            // 放款单位
            // 
            this.放款单位.DataPropertyName = "单位";
            this.放款单位.HeaderText = "放款单位";
            this.放款单位.Name = "放款单位";
            this.放款单位.ReadOnly = true;
            this.放款单位.Width = 70;
            // 
            // frmSdaifa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 381);
            this.Controls.Add(this.groupBox3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSdaifa";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "代发查询";
            this.Load += new System.EventHandler(this.frmSdaifa_Load);
            this.groupBox3.ResumeLayout(false);
            this.tabControlEx2.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lviewdf)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox3;
        private CSharpWin.TabControlEx tabControlEx2;
        private System.Windows.Forms.TabPage tabPage6;
        private CSharpWin.ButtonEx btndzsearch;
        private System.Windows.Forms.DateTimePicker dtpdzdateb;
        private System.Windows.Forms.DateTimePicker dtpdzdatea;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private CSharpWin.ComboBoxEx ddlZHa;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TabPage tabPage7;
        private CSharpWin.TextBoxXP txtDZJE;
        private CSharpWin.ButtonEx btnSearchDZ;
        private System.Windows.Forms.DateTimePicker dtpDZdate;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private CSharpWin.ComboBoxEx ddlZHb;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TabPage tabPage8;
        private CSharpWin.TextBoxXP txtydh;
        private CSharpWin.ButtonEx btnSearchYD;
        private System.Windows.Forms.Label label13;
        private CSharpWin.ComboBoxEx ddlZHc;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ImageList imageList1;
        private PanelEx panelEx1;
        private PanelEx panelEx2;
        private PanelEx panelEx3;
        private CSharpWin.ListViewEx lviewdaozhang;
        private CSharpWin.ListViewEx lviewyundan;
        private CRD.WinUI.Editors.DataGridView lviewdf;
        private CSharpWin.ButtonEx btnprint;
        private CSharpWin.ButtonEx btnexcel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblheji;
        private System.Windows.Forms.PrintPreviewDialog PreviewDialog;
        private CSharpWin.ButtonEx btnpagesetting;
        private System.Windows.Forms.DataGridViewTextBoxColumn 运单号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 到站;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收货人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 货款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收货款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 手续费;
        private System.Windows.Forms.DataGridViewTextBoxColumn 实发;
        private System.Windows.Forms.DataGridViewTextBoxColumn 托运日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 放款日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 放款单位;
    }
}
