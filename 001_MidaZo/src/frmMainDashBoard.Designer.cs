using System.Windows.Forms;
namespace MidaZo
{
    partial class frmMainDashBoard
    {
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
            Microsoft.Win32.SystemEvents.DisplaySettingsChanged -= new System.EventHandler(this.SystemEvents_DisplaySettingsChanged);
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ts_ButtonRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ts_ButtonHelp = new System.Windows.Forms.ToolStripButton();
            this.ts_Button_Print = new System.Windows.Forms.ToolStripButton();
            this.ts_Label_Date = new System.Windows.Forms.ToolStripLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panelMainCashPosition = new System.Windows.Forms.Panel();
            this.HeadMainPic_Cash = new System.Windows.Forms.PictureBox();
            this.HeadMainLabel_Cash = new System.Windows.Forms.Label();
            this.panelCashPositionInner = new System.Windows.Forms.Panel();
            this.panelMainCustomer = new System.Windows.Forms.Panel();
            this.HeadMainPic_Cust = new System.Windows.Forms.PictureBox();
            this.HeadMainLabel_Cust = new System.Windows.Forms.Label();
            this.panelCustomersInner = new System.Windows.Forms.Panel();
            this.panelMainSuppliers = new System.Windows.Forms.Panel();
            this.HeadMainPic_Supp = new System.Windows.Forms.PictureBox();
            this.HeadMainLabel_Supp = new System.Windows.Forms.Label();
            this.panelSuppliersInner = new System.Windows.Forms.Panel();
            this.panelMainAnalysis = new System.Windows.Forms.Panel();
            this.HeadMainPic_Anal = new System.Windows.Forms.PictureBox();
            this.HeadMainLabel_Anal = new System.Windows.Forms.Label();
            this.panelCashAnalysisInner = new System.Windows.Forms.Panel();
            this.lblShowMeCashPosition = new System.Windows.Forms.LinkLabel();
            this.dataGridMCP = new System.Windows.Forms.DataGridView();
            this.label12 = new System.Windows.Forms.Label();
            this.lblTotalCash = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblTotalCredits = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblNetCash = new System.Windows.Forms.Label();
            this.lblCustShowMeMore = new System.Windows.Forms.LinkLabel();
            this.lblCustYAO = new System.Windows.Forms.Label();
            this.lblCustOwed = new System.Windows.Forms.Label();
            this.lblCustPipe = new System.Windows.Forms.Label();
            this.lblCustOverdue = new System.Windows.Forms.Label();
            this.lblCustIsOverDue = new System.Windows.Forms.Label();
            this.dataGridCOM = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.lblCust_Bucket1 = new System.Windows.Forms.Label();
            this.lblCust_Bucket1_Value = new System.Windows.Forms.Label();
            this.lblCust_Bucket2 = new System.Windows.Forms.Label();
            this.lblCust_Bucket2_Value = new System.Windows.Forms.Label();
            this.lblCust_Bucket3 = new System.Windows.Forms.Label();
            this.lblCust_Bucket3_Value = new System.Windows.Forms.Label();
            this.lblCust_Bucket4 = new System.Windows.Forms.Label();
            this.lblCust_Bucket4_Value = new System.Windows.Forms.Label();
            this.lblSuppShowMeMore = new System.Windows.Forms.LinkLabel();
            this.lblSuppYO = new System.Windows.Forms.Label();
            this.lblSuppOwed = new System.Windows.Forms.Label();
            this.lblSuppPipe = new System.Windows.Forms.Label();
            this.lblSuppOverdue = new System.Windows.Forms.Label();
            this.lblSuppIsOverDue = new System.Windows.Forms.Label();
            this.dataGridSINTP = new System.Windows.Forms.DataGridView();
            this.label22 = new System.Windows.Forms.Label();
            this.lblSupp_Bucket1 = new System.Windows.Forms.Label();
            this.lblSupp_Bucket1_Value = new System.Windows.Forms.Label();
            this.lblSupp_Bucket2 = new System.Windows.Forms.Label();
            this.lblSupp_Bucket2_Value = new System.Windows.Forms.Label();
            this.lblSupp_Bucket3 = new System.Windows.Forms.Label();
            this.lblSupp_Bucket3_Value = new System.Windows.Forms.Label();
            this.lblSupp_Bucket4 = new System.Windows.Forms.Label();
            this.lblSupp_Bucket4_Value = new System.Windows.Forms.Label();
            this.lblShowMeCashAnalysis = new System.Windows.Forms.LinkLabel();
            this.lblCashPosEstimate_NoData = new System.Windows.Forms.Label();
            this.barColumn3DCashAnalysis = new MidaZo.BarColumn3D();
            this.toolStrip1.SuspendLayout();
            this.panelMainCashPosition.SuspendLayout();
            this.panelCashPositionInner.SuspendLayout();
            this.panelMainCustomer.SuspendLayout();
            this.panelCustomersInner.SuspendLayout();
            this.panelMainSuppliers.SuspendLayout();
            this.panelSuppliersInner.SuspendLayout();
            this.panelMainAnalysis.SuspendLayout();
            this.panelCashAnalysisInner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridMCP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridCOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSINTP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeadMainPic_Cash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeadMainPic_Cust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeadMainPic_Supp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeadMainPic_Anal)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_ButtonRefresh,
            this.toolStripSeparator1,
            this.ts_ButtonHelp,
            this.ts_Button_Print,
            this.ts_Label_Date});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1016, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // ts_ButtonRefresh
            // 
            this.ts_ButtonRefresh.Image = global::MidaZo.Properties.Resources.Hux16_Refresh;
            this.ts_ButtonRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ts_ButtonRefresh.Name = "ts_ButtonRefresh";
            this.ts_ButtonRefresh.Size = new System.Drawing.Size(66, 22);
            this.ts_ButtonRefresh.Text = "Refresh";
            this.ts_ButtonRefresh.Click += new System.EventHandler(this.ts_ButtonRefresh_Click);
            // 
            // ts_ButtonHelp
            // 
            this.ts_ButtonHelp.Image = global::MidaZo.Properties.Resources.Hux_Help2_Round;
            this.ts_ButtonHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ts_ButtonHelp.Name = "ts_ButtonHelp";
            this.ts_ButtonHelp.Size = new System.Drawing.Size(66, 22);
            this.ts_ButtonHelp.Text = "Help";
            this.ts_ButtonHelp.Click += new System.EventHandler(this.ts_ButtonHelp_Click);
            // 
            // ts_Button_Print
            // 
            this.ts_Button_Print.Image = global::MidaZo.Properties.Resources.Hux_Print;
            this.ts_Button_Print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ts_Button_Print.Name = "ts_Button_Print";
            this.ts_Button_Print.Size = new System.Drawing.Size(66, 22);
            this.ts_Button_Print.Text = "Print";
            this.ts_Button_Print.Click += new System.EventHandler(this.ts_Button_Print_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // ts_Label_Date
            // 
            this.ts_Label_Date.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ts_Label_Date.Name = "ts_Label_Date";
            this.ts_Label_Date.Size = new System.Drawing.Size(120, 22);
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panelMainCashPosition
            // 
            this.panelMainCashPosition.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(244)))), ((int)(((byte)(248)))));
            this.panelMainCashPosition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMainCashPosition.Controls.Add(this.panelCashPositionInner);
            this.panelMainCashPosition.Controls.Add(this.HeadMainLabel_Cash);
            this.panelMainCashPosition.Controls.Add(this.HeadMainPic_Cash);
            this.panelMainCashPosition.Location = new System.Drawing.Point(5, 48);
            this.panelMainCashPosition.Name = "panelMainCashPosition";
            this.panelMainCashPosition.Size = new System.Drawing.Size(451, 346);
            this.panelMainCashPosition.TabIndex = 1;
            // 
            // HeadMainPic_Cash
            // 
            this.HeadMainPic_Cash.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.HeadMainPic_Cash.Image = global::MidaZo.Properties.Resources.Header_middle;
            this.HeadMainPic_Cash.Location = new System.Drawing.Point(0, 0);
            this.HeadMainPic_Cash.Name = "HeadMainPic_Cash";
            this.HeadMainPic_Cash.Size = new System.Drawing.Size(449, 38);
            this.HeadMainPic_Cash.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.HeadMainPic_Cash.TabStop = false;
            this.HeadMainPic_Cash.Paint += new System.Windows.Forms.PaintEventHandler(this.HeadMainPic_Cash_Paint);
            // 
            // HeadMainLabel_Cash
            // 
            this.HeadMainLabel_Cash.AutoSize = true;
            this.HeadMainLabel_Cash.BackColor = System.Drawing.Color.Transparent;
            this.HeadMainLabel_Cash.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HeadMainLabel_Cash.ForeColor = System.Drawing.Color.SteelBlue;
            this.HeadMainLabel_Cash.Location = new System.Drawing.Point(10, 10);
            this.HeadMainLabel_Cash.Name = "HeadMainLabel_Cash";
            this.HeadMainLabel_Cash.Text = "My cash position";
            // 
            // panelCashPositionInner
            // 
            this.panelCashPositionInner.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.panelCashPositionInner.BackColor = System.Drawing.Color.White;
            this.panelCashPositionInner.Controls.Add(this.lblShowMeCashPosition);
            this.panelCashPositionInner.Controls.Add(this.dataGridMCP);
            this.panelCashPositionInner.Controls.Add(this.label12);
            this.panelCashPositionInner.Controls.Add(this.lblTotalCash);
            this.panelCashPositionInner.Controls.Add(this.label11);
            this.panelCashPositionInner.Controls.Add(this.lblTotalCredits);
            this.panelCashPositionInner.Controls.Add(this.label10);
            this.panelCashPositionInner.Controls.Add(this.lblNetCash);
            this.panelCashPositionInner.Location = new System.Drawing.Point(10, 44);
            this.panelCashPositionInner.Name = "panelCashPositionInner";
            this.panelCashPositionInner.Size = new System.Drawing.Size(432, 296);
            // 
            // lblShowMeCashPosition
            // 
            this.lblShowMeCashPosition.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lblShowMeCashPosition.AutoSize = true;
            this.lblShowMeCashPosition.BackColor = System.Drawing.Color.Transparent;
            this.lblShowMeCashPosition.Location = new System.Drawing.Point(0, 276);
            this.lblShowMeCashPosition.Text = "Show me income and expenses";
            this.lblShowMeCashPosition.Name = "lblShowMeCashPosition";
            this.lblShowMeCashPosition.TabIndex = 2;
            this.lblShowMeCashPosition.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblShowMeCashPosition_LinkClicked);
            // 
            // dataGridMCP
            // 
            this.dataGridMCP.AllowUserToAddRows = false;
            this.dataGridMCP.AllowUserToDeleteRows = false;
            this.dataGridMCP.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridMCP.BackgroundColor = System.Drawing.Color.White;
            this.dataGridMCP.Location = new System.Drawing.Point(0, 0);
            this.dataGridMCP.MultiSelect = false;
            this.dataGridMCP.ReadOnly = true;
            this.dataGridMCP.RowHeadersVisible = false;
            this.dataGridMCP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridMCP.Size = new System.Drawing.Size(432, 200);
            this.dataGridMCP.Name = "dataGridMCP";
            this.dataGridMCP.TabIndex = 3;
            this.dataGridMCP.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridMCP_CellFormatting);
            this.dataGridMCP.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridMCP_ColumnHeaderMouseClick);
            this.dataGridMCP.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridMCP_MouseClick);
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(0, 210);
            this.label12.Text = "Total cash:";
            this.label12.Name = "label12";
            this.label12.TabIndex = 4;
            // 
            // lblTotalCash
            // 
            this.lblTotalCash.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lblTotalCash.AutoSize = true;
            this.lblTotalCash.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalCash.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalCash.Location = new System.Drawing.Point(110, 210);
            this.lblTotalCash.Text = "$0.00";
            this.lblTotalCash.Name = "lblTotalCash";
            this.lblTotalCash.TabIndex = 5;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(0, 230);
            this.label11.Text = "Total credits:";
            this.label11.Name = "label11";
            this.label11.TabIndex = 6;
            // 
            // lblTotalCredits
            // 
            this.lblTotalCredits.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lblTotalCredits.AutoSize = true;
            this.lblTotalCredits.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalCredits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalCredits.Location = new System.Drawing.Point(110, 230);
            this.lblTotalCredits.Text = "$0.00";
            this.lblTotalCredits.Name = "lblTotalCredits";
            this.lblTotalCredits.TabIndex = 7;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(0, 250);
            this.label10.Text = "Net cash:";
            this.label10.Name = "label10";
            this.label10.TabIndex = 8;
            // 
            // lblNetCash
            // 
            this.lblNetCash.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lblNetCash.AutoSize = true;
            this.lblNetCash.BackColor = System.Drawing.Color.Transparent;
            this.lblNetCash.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNetCash.Location = new System.Drawing.Point(110, 250);
            this.lblNetCash.Text = "$0.00";
            this.lblNetCash.Name = "lblNetCash";
            this.lblNetCash.TabIndex = 9;
            // 
            // panelMainCustomer
            // 
            this.panelMainCustomer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(244)))), ((int)(((byte)(248)))));
            this.panelMainCustomer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMainCustomer.Controls.Add(this.panelCustomersInner);
            this.panelMainCustomer.Controls.Add(this.HeadMainLabel_Cust);
            this.panelMainCustomer.Controls.Add(this.HeadMainPic_Cust);
            this.panelMainCustomer.Location = new System.Drawing.Point(461, 48);
            this.panelMainCustomer.Name = "panelMainCustomer";
            this.panelMainCustomer.Size = new System.Drawing.Size(529, 347);
            this.panelMainCustomer.TabIndex = 10;
            // 
            // HeadMainPic_Cust
            // 
            this.HeadMainPic_Cust.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.HeadMainPic_Cust.Image = global::MidaZo.Properties.Resources.Header_middle;
            this.HeadMainPic_Cust.Location = new System.Drawing.Point(0, 0);
            this.HeadMainPic_Cust.Name = "HeadMainPic_Cust";
            this.HeadMainPic_Cust.Size = new System.Drawing.Size(527, 38);
            this.HeadMainPic_Cust.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.HeadMainPic_Cust.TabStop = false;
            this.HeadMainPic_Cust.Paint += new System.Windows.Forms.PaintEventHandler(this.HeadMainPic_Cust_Paint);
            // 
            // HeadMainLabel_Cust
            // 
            this.HeadMainLabel_Cust.AutoSize = true;
            this.HeadMainLabel_Cust.BackColor = System.Drawing.Color.Transparent;
            this.HeadMainLabel_Cust.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HeadMainLabel_Cust.ForeColor = System.Drawing.Color.SteelBlue;
            this.HeadMainLabel_Cust.Location = new System.Drawing.Point(10, 10);
            this.HeadMainLabel_Cust.Name = "HeadMainLabel_Cust";
            this.HeadMainLabel_Cust.Text = "Customers who owe me money";
            // 
            // panelCustomersInner
            // 
            this.panelCustomersInner.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.panelCustomersInner.BackColor = System.Drawing.Color.White;
            this.panelCustomersInner.Controls.Add(this.lblCustShowMeMore);
            this.panelCustomersInner.Controls.Add(this.lblCustYAO);
            this.panelCustomersInner.Controls.Add(this.lblCustOwed);
            this.panelCustomersInner.Controls.Add(this.lblCustPipe);
            this.panelCustomersInner.Controls.Add(this.lblCustOverdue);
            this.panelCustomersInner.Controls.Add(this.lblCustIsOverDue);
            this.panelCustomersInner.Controls.Add(this.dataGridCOM);
            this.panelCustomersInner.Controls.Add(this.label2);
            this.panelCustomersInner.Controls.Add(this.lblCust_Bucket1);
            this.panelCustomersInner.Controls.Add(this.lblCust_Bucket1_Value);
            this.panelCustomersInner.Controls.Add(this.lblCust_Bucket2);
            this.panelCustomersInner.Controls.Add(this.lblCust_Bucket2_Value);
            this.panelCustomersInner.Controls.Add(this.lblCust_Bucket3);
            this.panelCustomersInner.Controls.Add(this.lblCust_Bucket3_Value);
            this.panelCustomersInner.Controls.Add(this.lblCust_Bucket4);
            this.panelCustomersInner.Controls.Add(this.lblCust_Bucket4_Value);
            this.panelCustomersInner.Location = new System.Drawing.Point(10, 44);
            this.panelCustomersInner.Name = "panelCustomersInner";
            this.panelCustomersInner.Size = new System.Drawing.Size(508, 296);
            // 
            // lblCustShowMeMore
            // 
            this.lblCustShowMeMore.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lblCustShowMeMore.AutoSize = true;
            this.lblCustShowMeMore.BackColor = System.Drawing.Color.Transparent;
            this.lblCustShowMeMore.Location = new System.Drawing.Point(0, 276);
            this.lblCustShowMeMore.Text = "Show me aged receivables";
            this.lblCustShowMeMore.Name = "lblCustShowMeMore";
            this.lblCustShowMeMore.TabIndex = 11;
            this.lblCustShowMeMore.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblCustShowMeMore_LinkClicked);
            // 
            // lblCustYAO
            // 
            this.lblCustYAO.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lblCustYAO.AutoSize = true;
            this.lblCustYAO.BackColor = System.Drawing.Color.Transparent;
            this.lblCustYAO.Location = new System.Drawing.Point(200, 4);
            this.lblCustYAO.Text = "You are owed";
            this.lblCustYAO.Name = "lblCustYAO";
            this.lblCustYAO.TabIndex = 12;
            // 
            // lblCustOwed
            // 
            this.lblCustOwed.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lblCustOwed.AutoSize = true;
            this.lblCustOwed.BackColor = System.Drawing.Color.Transparent;
            this.lblCustOwed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustOwed.Location = new System.Drawing.Point(280, 4);
            this.lblCustOwed.Text = "$0.00";
            this.lblCustOwed.Name = "lblCustOwed";
            this.lblCustOwed.TabIndex = 13;
            // 
            // lblCustPipe
            // 
            this.lblCustPipe.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lblCustPipe.AutoSize = true;
            this.lblCustPipe.BackColor = System.Drawing.Color.Transparent;
            this.lblCustPipe.Location = new System.Drawing.Point(350, 4);
            this.lblCustPipe.Text = " | ";
            this.lblCustPipe.Name = "lblCustPipe";
            this.lblCustPipe.TabIndex = 14;
            // 
            // lblCustOverdue
            // 
            this.lblCustOverdue.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lblCustOverdue.AutoSize = true;
            this.lblCustOverdue.BackColor = System.Drawing.Color.Transparent;
            this.lblCustOverdue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustOverdue.Location = new System.Drawing.Point(370, 4);
            this.lblCustOverdue.Text = "$0.00";
            this.lblCustOverdue.Name = "lblCustOverdue";
            this.lblCustOverdue.TabIndex = 15;
            // 
            // lblCustIsOverDue
            // 
            this.lblCustIsOverDue.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lblCustIsOverDue.AutoSize = true;
            this.lblCustIsOverDue.BackColor = System.Drawing.Color.Transparent;
            this.lblCustIsOverDue.Location = new System.Drawing.Point(445, 4);
            this.lblCustIsOverDue.Text = "is overdue";
            this.lblCustIsOverDue.Name = "lblCustIsOverDue";
            this.lblCustIsOverDue.TabIndex = 16;
            // 
            // dataGridCOM
            // 
            this.dataGridCOM.AllowUserToAddRows = false;
            this.dataGridCOM.AllowUserToDeleteRows = false;
            this.dataGridCOM.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridCOM.BackgroundColor = System.Drawing.Color.White;
            this.dataGridCOM.Location = new System.Drawing.Point(0, 26);
            this.dataGridCOM.MultiSelect = false;
            this.dataGridCOM.ReadOnly = true;
            this.dataGridCOM.RowHeadersVisible = false;
            this.dataGridCOM.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridCOM.Size = new System.Drawing.Size(508, 196);
            this.dataGridCOM.Name = "dataGridCOM";
            this.dataGridCOM.TabIndex = 17;
            this.dataGridCOM.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridCOM_CellFormatting);
            this.dataGridCOM.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridCOM_ColumnHeaderMouseClick);
            this.dataGridCOM.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridCOM_MouseClick);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(0, 230);
            this.label2.Text = "Overdue by (days):";
            this.label2.Name = "label2";
            this.label2.TabIndex = 18;
            // 
            // lblCust_Bucket1
            // 
            this.lblCust_Bucket1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lblCust_Bucket1.AutoSize = true;
            this.lblCust_Bucket1.BackColor = System.Drawing.Color.Transparent;
            this.lblCust_Bucket1.Location = new System.Drawing.Point(125, 230);
            this.lblCust_Bucket1.Text = "";
            this.lblCust_Bucket1.Name = "lblCust_Bucket1";
            this.lblCust_Bucket1.TabIndex = 19;
            // 
            // lblCust_Bucket1_Value
            // 
            this.lblCust_Bucket1_Value.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lblCust_Bucket1_Value.AutoSize = true;
            this.lblCust_Bucket1_Value.BackColor = System.Drawing.Color.Transparent;
            this.lblCust_Bucket1_Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCust_Bucket1_Value.Location = new System.Drawing.Point(125, 250);
            this.lblCust_Bucket1_Value.Text = "$0.00";
            this.lblCust_Bucket1_Value.Name = "lblCust_Bucket1_Value";
            this.lblCust_Bucket1_Value.TabIndex = 20;
            // 
            // lblCust_Bucket2
            // 
            this.lblCust_Bucket2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lblCust_Bucket2.AutoSize = true;
            this.lblCust_Bucket2.BackColor = System.Drawing.Color.Transparent;
            this.lblCust_Bucket2.Location = new System.Drawing.Point(220, 230);
            this.lblCust_Bucket2.Text = "";
            this.lblCust_Bucket2.Name = "lblCust_Bucket2";
            this.lblCust_Bucket2.TabIndex = 21;
            // 
            // lblCust_Bucket2_Value
            // 
            this.lblCust_Bucket2_Value.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lblCust_Bucket2_Value.AutoSize = true;
            this.lblCust_Bucket2_Value.BackColor = System.Drawing.Color.Transparent;
            this.lblCust_Bucket2_Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCust_Bucket2_Value.Location = new System.Drawing.Point(220, 250);
            this.lblCust_Bucket2_Value.Text = "$0.00";
            this.lblCust_Bucket2_Value.Name = "lblCust_Bucket2_Value";
            this.lblCust_Bucket2_Value.TabIndex = 22;
            // 
            // lblCust_Bucket3
            // 
            this.lblCust_Bucket3.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lblCust_Bucket3.AutoSize = true;
            this.lblCust_Bucket3.BackColor = System.Drawing.Color.Transparent;
            this.lblCust_Bucket3.Location = new System.Drawing.Point(315, 230);
            this.lblCust_Bucket3.Text = "";
            this.lblCust_Bucket3.Name = "lblCust_Bucket3";
            this.lblCust_Bucket3.TabIndex = 23;
            // 
            // lblCust_Bucket3_Value
            // 
            this.lblCust_Bucket3_Value.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lblCust_Bucket3_Value.AutoSize = true;
            this.lblCust_Bucket3_Value.BackColor = System.Drawing.Color.Transparent;
            this.lblCust_Bucket3_Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCust_Bucket3_Value.Location = new System.Drawing.Point(315, 250);
            this.lblCust_Bucket3_Value.Text = "$0.00";
            this.lblCust_Bucket3_Value.Name = "lblCust_Bucket3_Value";
            this.lblCust_Bucket3_Value.TabIndex = 24;
            // 
            // lblCust_Bucket4
            // 
            this.lblCust_Bucket4.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lblCust_Bucket4.AutoSize = true;
            this.lblCust_Bucket4.BackColor = System.Drawing.Color.Transparent;
            this.lblCust_Bucket4.Location = new System.Drawing.Point(410, 230);
            this.lblCust_Bucket4.Text = "";
            this.lblCust_Bucket4.Name = "lblCust_Bucket4";
            this.lblCust_Bucket4.TabIndex = 25;
            // 
            // lblCust_Bucket4_Value
            // 
            this.lblCust_Bucket4_Value.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lblCust_Bucket4_Value.AutoSize = true;
            this.lblCust_Bucket4_Value.BackColor = System.Drawing.Color.Transparent;
            this.lblCust_Bucket4_Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCust_Bucket4_Value.Location = new System.Drawing.Point(410, 250);
            this.lblCust_Bucket4_Value.Text = "$0.00";
            this.lblCust_Bucket4_Value.Name = "lblCust_Bucket4_Value";
            this.lblCust_Bucket4_Value.TabIndex = 26;
            // 
            // panelMainSuppliers
            // 
            this.panelMainSuppliers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(244)))), ((int)(((byte)(248)))));
            this.panelMainSuppliers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMainSuppliers.Controls.Add(this.panelSuppliersInner);
            this.panelMainSuppliers.Controls.Add(this.HeadMainLabel_Supp);
            this.panelMainSuppliers.Controls.Add(this.HeadMainPic_Supp);
            this.panelMainSuppliers.Location = new System.Drawing.Point(461, 400);
            this.panelMainSuppliers.Name = "panelMainSuppliers";
            this.panelMainSuppliers.Size = new System.Drawing.Size(529, 321);
            this.panelMainSuppliers.TabIndex = 27;
            // 
            // HeadMainPic_Supp
            // 
            this.HeadMainPic_Supp.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.HeadMainPic_Supp.Image = global::MidaZo.Properties.Resources.Header_middle;
            this.HeadMainPic_Supp.Location = new System.Drawing.Point(0, 0);
            this.HeadMainPic_Supp.Name = "HeadMainPic_Supp";
            this.HeadMainPic_Supp.Size = new System.Drawing.Size(527, 38);
            this.HeadMainPic_Supp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.HeadMainPic_Supp.TabStop = false;
            this.HeadMainPic_Supp.Paint += new System.Windows.Forms.PaintEventHandler(this.HeadMainPic_Supp_Paint);
            // 
            // HeadMainLabel_Supp
            // 
            this.HeadMainLabel_Supp.AutoSize = true;
            this.HeadMainLabel_Supp.BackColor = System.Drawing.Color.Transparent;
            this.HeadMainLabel_Supp.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HeadMainLabel_Supp.ForeColor = System.Drawing.Color.SteelBlue;
            this.HeadMainLabel_Supp.Location = new System.Drawing.Point(10, 10);
            this.HeadMainLabel_Supp.Name = "HeadMainLabel_Supp";
            this.HeadMainLabel_Supp.Text = "Suppliers I owe money";
            // 
            // panelSuppliersInner
            // 
            this.panelSuppliersInner.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.panelSuppliersInner.BackColor = System.Drawing.Color.White;
            this.panelSuppliersInner.Controls.Add(this.lblSuppShowMeMore);
            this.panelSuppliersInner.Controls.Add(this.lblSuppYO);
            this.panelSuppliersInner.Controls.Add(this.lblSuppOwed);
            this.panelSuppliersInner.Controls.Add(this.lblSuppPipe);
            this.panelSuppliersInner.Controls.Add(this.lblSuppOverdue);
            this.panelSuppliersInner.Controls.Add(this.lblSuppIsOverDue);
            this.panelSuppliersInner.Controls.Add(this.dataGridSINTP);
            this.panelSuppliersInner.Controls.Add(this.label22);
            this.panelSuppliersInner.Controls.Add(this.lblSupp_Bucket1);
            this.panelSuppliersInner.Controls.Add(this.lblSupp_Bucket1_Value);
            this.panelSuppliersInner.Controls.Add(this.lblSupp_Bucket2);
            this.panelSuppliersInner.Controls.Add(this.lblSupp_Bucket2_Value);
            this.panelSuppliersInner.Controls.Add(this.lblSupp_Bucket3);
            this.panelSuppliersInner.Controls.Add(this.lblSupp_Bucket3_Value);
            this.panelSuppliersInner.Controls.Add(this.lblSupp_Bucket4);
            this.panelSuppliersInner.Controls.Add(this.lblSupp_Bucket4_Value);
            this.panelSuppliersInner.Location = new System.Drawing.Point(10, 44);
            this.panelSuppliersInner.Name = "panelSuppliersInner";
            this.panelSuppliersInner.Size = new System.Drawing.Size(508, 271);
            // 
            // lblSuppShowMeMore
            // 
            this.lblSuppShowMeMore.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lblSuppShowMeMore.AutoSize = true;
            this.lblSuppShowMeMore.BackColor = System.Drawing.Color.Transparent;
            this.lblSuppShowMeMore.Location = new System.Drawing.Point(0, 251);
            this.lblSuppShowMeMore.Text = "Show me aged payables";
            this.lblSuppShowMeMore.Name = "lblSuppShowMeMore";
            this.lblSuppShowMeMore.TabIndex = 28;
            this.lblSuppShowMeMore.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblSuppShowMeMore_LinkClicked);
            // 
            // lblSuppYO
            // 
            this.lblSuppYO.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lblSuppYO.AutoSize = true;
            this.lblSuppYO.BackColor = System.Drawing.Color.Transparent;
            this.lblSuppYO.Location = new System.Drawing.Point(200, 4);
            this.lblSuppYO.Text = "You owe";
            this.lblSuppYO.Name = "lblSuppYO";
            this.lblSuppYO.TabIndex = 29;
            // 
            // lblSuppOwed
            // 
            this.lblSuppOwed.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lblSuppOwed.AutoSize = true;
            this.lblSuppOwed.BackColor = System.Drawing.Color.Transparent;
            this.lblSuppOwed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSuppOwed.Location = new System.Drawing.Point(280, 4);
            this.lblSuppOwed.Text = "$0.00";
            this.lblSuppOwed.Name = "lblSuppOwed";
            this.lblSuppOwed.TabIndex = 30;
            // 
            // lblSuppPipe
            // 
            this.lblSuppPipe.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lblSuppPipe.AutoSize = true;
            this.lblSuppPipe.BackColor = System.Drawing.Color.Transparent;
            this.lblSuppPipe.Location = new System.Drawing.Point(350, 4);
            this.lblSuppPipe.Text = " | ";
            this.lblSuppPipe.Name = "lblSuppPipe";
            this.lblSuppPipe.TabIndex = 31;
            // 
            // lblSuppOverdue
            // 
            this.lblSuppOverdue.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lblSuppOverdue.AutoSize = true;
            this.lblSuppOverdue.BackColor = System.Drawing.Color.Transparent;
            this.lblSuppOverdue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSuppOverdue.Location = new System.Drawing.Point(370, 4);
            this.lblSuppOverdue.Text = "$0.00";
            this.lblSuppOverdue.Name = "lblSuppOverdue";
            this.lblSuppOverdue.TabIndex = 32;
            // 
            // lblSuppIsOverDue
            // 
            this.lblSuppIsOverDue.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lblSuppIsOverDue.AutoSize = true;
            this.lblSuppIsOverDue.BackColor = System.Drawing.Color.Transparent;
            this.lblSuppIsOverDue.Location = new System.Drawing.Point(445, 4);
            this.lblSuppIsOverDue.Text = "is overdue";
            this.lblSuppIsOverDue.Name = "lblSuppIsOverDue";
            this.lblSuppIsOverDue.TabIndex = 33;
            // 
            // dataGridSINTP
            // 
            this.dataGridSINTP.AllowUserToAddRows = false;
            this.dataGridSINTP.AllowUserToDeleteRows = false;
            this.dataGridSINTP.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridSINTP.BackgroundColor = System.Drawing.Color.White;
            this.dataGridSINTP.Location = new System.Drawing.Point(0, 26);
            this.dataGridSINTP.MultiSelect = false;
            this.dataGridSINTP.ReadOnly = true;
            this.dataGridSINTP.RowHeadersVisible = false;
            this.dataGridSINTP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridSINTP.Size = new System.Drawing.Size(508, 171);
            this.dataGridSINTP.Name = "dataGridSINTP";
            this.dataGridSINTP.TabIndex = 34;
            this.dataGridSINTP.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridSINTP_CellFormatting);
            this.dataGridSINTP.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridSINTP_ColumnHeaderMouseClick);
            this.dataGridSINTP.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridSINTP_MouseClick);
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(0, 205);
            this.label22.Text = "Overdue by (days):";
            this.label22.Name = "label22";
            this.label22.TabIndex = 35;
            // 
            // lblSupp_Bucket1
            // 
            this.lblSupp_Bucket1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lblSupp_Bucket1.AutoSize = true;
            this.lblSupp_Bucket1.BackColor = System.Drawing.Color.Transparent;
            this.lblSupp_Bucket1.Location = new System.Drawing.Point(125, 205);
            this.lblSupp_Bucket1.Text = "";
            this.lblSupp_Bucket1.Name = "lblSupp_Bucket1";
            this.lblSupp_Bucket1.TabIndex = 36;
            // 
            // lblSupp_Bucket1_Value
            // 
            this.lblSupp_Bucket1_Value.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lblSupp_Bucket1_Value.AutoSize = true;
            this.lblSupp_Bucket1_Value.BackColor = System.Drawing.Color.Transparent;
            this.lblSupp_Bucket1_Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupp_Bucket1_Value.Location = new System.Drawing.Point(125, 225);
            this.lblSupp_Bucket1_Value.Text = "$0.00";
            this.lblSupp_Bucket1_Value.Name = "lblSupp_Bucket1_Value";
            this.lblSupp_Bucket1_Value.TabIndex = 37;
            // 
            // lblSupp_Bucket2
            // 
            this.lblSupp_Bucket2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lblSupp_Bucket2.AutoSize = true;
            this.lblSupp_Bucket2.BackColor = System.Drawing.Color.Transparent;
            this.lblSupp_Bucket2.Location = new System.Drawing.Point(220, 205);
            this.lblSupp_Bucket2.Text = "";
            this.lblSupp_Bucket2.Name = "lblSupp_Bucket2";
            this.lblSupp_Bucket2.TabIndex = 38;
            // 
            // lblSupp_Bucket2_Value
            // 
            this.lblSupp_Bucket2_Value.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lblSupp_Bucket2_Value.AutoSize = true;
            this.lblSupp_Bucket2_Value.BackColor = System.Drawing.Color.Transparent;
            this.lblSupp_Bucket2_Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupp_Bucket2_Value.Location = new System.Drawing.Point(220, 225);
            this.lblSupp_Bucket2_Value.Text = "$0.00";
            this.lblSupp_Bucket2_Value.Name = "lblSupp_Bucket2_Value";
            this.lblSupp_Bucket2_Value.TabIndex = 39;
            // 
            // lblSupp_Bucket3
            // 
            this.lblSupp_Bucket3.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lblSupp_Bucket3.AutoSize = true;
            this.lblSupp_Bucket3.BackColor = System.Drawing.Color.Transparent;
            this.lblSupp_Bucket3.Location = new System.Drawing.Point(315, 205);
            this.lblSupp_Bucket3.Text = "";
            this.lblSupp_Bucket3.Name = "lblSupp_Bucket3";
            this.lblSupp_Bucket3.TabIndex = 40;
            // 
            // lblSupp_Bucket3_Value
            // 
            this.lblSupp_Bucket3_Value.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lblSupp_Bucket3_Value.AutoSize = true;
            this.lblSupp_Bucket3_Value.BackColor = System.Drawing.Color.Transparent;
            this.lblSupp_Bucket3_Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupp_Bucket3_Value.Location = new System.Drawing.Point(315, 225);
            this.lblSupp_Bucket3_Value.Text = "$0.00";
            this.lblSupp_Bucket3_Value.Name = "lblSupp_Bucket3_Value";
            this.lblSupp_Bucket3_Value.TabIndex = 41;
            // 
            // lblSupp_Bucket4
            // 
            this.lblSupp_Bucket4.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lblSupp_Bucket4.AutoSize = true;
            this.lblSupp_Bucket4.BackColor = System.Drawing.Color.Transparent;
            this.lblSupp_Bucket4.Location = new System.Drawing.Point(410, 205);
            this.lblSupp_Bucket4.Text = "";
            this.lblSupp_Bucket4.Name = "lblSupp_Bucket4";
            this.lblSupp_Bucket4.TabIndex = 42;
            // 
            // lblSupp_Bucket4_Value
            // 
            this.lblSupp_Bucket4_Value.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lblSupp_Bucket4_Value.AutoSize = true;
            this.lblSupp_Bucket4_Value.BackColor = System.Drawing.Color.Transparent;
            this.lblSupp_Bucket4_Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupp_Bucket4_Value.Location = new System.Drawing.Point(410, 225);
            this.lblSupp_Bucket4_Value.Text = "$0.00";
            this.lblSupp_Bucket4_Value.Name = "lblSupp_Bucket4_Value";
            this.lblSupp_Bucket4_Value.TabIndex = 43;
            // 
            // panelMainAnalysis
            // 
            this.panelMainAnalysis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(244)))), ((int)(((byte)(248)))));
            this.panelMainAnalysis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMainAnalysis.Controls.Add(this.panelCashAnalysisInner);
            this.panelMainAnalysis.Controls.Add(this.HeadMainLabel_Anal);
            this.panelMainAnalysis.Controls.Add(this.HeadMainPic_Anal);
            this.panelMainAnalysis.Location = new System.Drawing.Point(5, 400);
            this.panelMainAnalysis.Name = "panelMainAnalysis";
            this.panelMainAnalysis.Size = new System.Drawing.Size(451, 321);
            this.panelMainAnalysis.TabIndex = 44;
            // 
            // HeadMainPic_Anal
            // 
            this.HeadMainPic_Anal.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.HeadMainPic_Anal.Image = global::MidaZo.Properties.Resources.Header_middle;
            this.HeadMainPic_Anal.Location = new System.Drawing.Point(0, 0);
            this.HeadMainPic_Anal.Name = "HeadMainPic_Anal";
            this.HeadMainPic_Anal.Size = new System.Drawing.Size(449, 38);
            this.HeadMainPic_Anal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.HeadMainPic_Anal.TabStop = false;
            this.HeadMainPic_Anal.Paint += new System.Windows.Forms.PaintEventHandler(this.HeadMainPic_Anal_Paint);
            // 
            // HeadMainLabel_Anal
            // 
            this.HeadMainLabel_Anal.AutoSize = true;
            this.HeadMainLabel_Anal.BackColor = System.Drawing.Color.Transparent;
            this.HeadMainLabel_Anal.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HeadMainLabel_Anal.ForeColor = System.Drawing.Color.SteelBlue;
            this.HeadMainLabel_Anal.Location = new System.Drawing.Point(10, 10);
            this.HeadMainLabel_Anal.Name = "HeadMainLabel_Anal";
            this.HeadMainLabel_Anal.Text = "Cash analysis";
            // 
            // panelCashAnalysisInner
            // 
            this.panelCashAnalysisInner.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.panelCashAnalysisInner.BackColor = System.Drawing.Color.White;
            this.panelCashAnalysisInner.Controls.Add(this.lblShowMeCashAnalysis);
            this.panelCashAnalysisInner.Controls.Add(this.lblCashPosEstimate_NoData);
            this.panelCashAnalysisInner.Controls.Add(this.barColumn3DCashAnalysis);
            this.panelCashAnalysisInner.Location = new System.Drawing.Point(10, 44);
            this.panelCashAnalysisInner.Name = "panelCashAnalysisInner";
            this.panelCashAnalysisInner.Size = new System.Drawing.Size(432, 268);
            // 
            // lblShowMeCashAnalysis
            // 
            this.lblShowMeCashAnalysis.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lblShowMeCashAnalysis.AutoSize = true;
            this.lblShowMeCashAnalysis.BackColor = System.Drawing.Color.Transparent;
            this.lblShowMeCashAnalysis.Location = new System.Drawing.Point(0, 248);
            this.lblShowMeCashAnalysis.Text = "Show me the cash analysis";
            this.lblShowMeCashAnalysis.Name = "lblShowMeCashAnalysis";
            this.lblShowMeCashAnalysis.TabIndex = 45;
            this.lblShowMeCashAnalysis.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblShowMeCashAnalysis_LinkClicked);
            // 
            // lblCashPosEstimate_NoData
            // 
            this.lblCashPosEstimate_NoData.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.lblCashPosEstimate_NoData.AutoSize = true;
            this.lblCashPosEstimate_NoData.BackColor = System.Drawing.Color.Transparent;
            this.lblCashPosEstimate_NoData.Location = new System.Drawing.Point(60, 110);
            this.lblCashPosEstimate_NoData.Text = "There is no cash position estimate to display.";
            this.lblCashPosEstimate_NoData.Visible = false;
            this.lblCashPosEstimate_NoData.Name = "lblCashPosEstimate_NoData";
            this.lblCashPosEstimate_NoData.TabIndex = 46;
            // 
            // barColumn3DCashAnalysis
            // 
            this.barColumn3DCashAnalysis.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.barColumn3DCashAnalysis.BackColor = System.Drawing.Color.Transparent;
            this.barColumn3DCashAnalysis.Location = new System.Drawing.Point(0, 0);
            this.barColumn3DCashAnalysis.Size = new System.Drawing.Size(420, 232);
            this.barColumn3DCashAnalysis.Visible = false;
            this.barColumn3DCashAnalysis.Name = "barColumn3DCashAnalysis";
            this.barColumn3DCashAnalysis.TabIndex = 47;
            // 
            // frmMainDashBoard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.panelMainCashPosition);
            this.Controls.Add(this.panelMainCustomer);
            this.Controls.Add(this.panelMainSuppliers);
            this.Controls.Add(this.panelMainAnalysis);
            this.Controls.Add(this.toolStrip1);
            this.Icon = global::MidaZo.Properties.Resources.AccountRight;
            this.MinimumSize = new System.Drawing.Size(1024, 768);
            this.Name = "frmMainDashBoard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AccountRight Business Insights";
            this.Load += new System.EventHandler(this.frmMainDashBoard_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmMainDashBoard_Paint);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmMainDashBoard_HelpRequested);
            this.Resize += new System.EventHandler(this.frmMainDashBoard_Resize);
            this.VisibleChanged += new System.EventHandler(this.frmMainDashBoard_VisibleChanged);
            Microsoft.Win32.SystemEvents.DisplaySettingsChanged += new System.EventHandler(this.SystemEvents_DisplaySettingsChanged);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HeadMainPic_Cash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeadMainPic_Cust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeadMainPic_Supp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeadMainPic_Anal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridMCP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridCOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSINTP)).EndInit();
            this.panelCashPositionInner.ResumeLayout(false);
            this.panelCashPositionInner.PerformLayout();
            this.panelMainCashPosition.ResumeLayout(false);
            this.panelMainCashPosition.PerformLayout();
            this.panelCustomersInner.ResumeLayout(false);
            this.panelCustomersInner.PerformLayout();
            this.panelMainCustomer.ResumeLayout(false);
            this.panelMainCustomer.PerformLayout();
            this.panelSuppliersInner.ResumeLayout(false);
            this.panelSuppliersInner.PerformLayout();
            this.panelMainSuppliers.ResumeLayout(false);
            this.panelMainSuppliers.PerformLayout();
            this.panelCashAnalysisInner.ResumeLayout(false);
            this.panelCashAnalysisInner.PerformLayout();
            this.panelMainAnalysis.ResumeLayout(false);
            this.panelMainAnalysis.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion


        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton ts_ButtonRefresh;
        private System.Windows.Forms.ToolStripLabel ts_Label_Date;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton ts_ButtonHelp;
        private System.Windows.Forms.ToolStripButton ts_Button_Print;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panelMainCashPosition;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox picBottomLeft;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox HeadMainPic_Cash;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.Panel panelMainCustomer;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.PictureBox HeadMainPic_Cust;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.PictureBox pictureBox15;
        private System.Windows.Forms.PictureBox pictureBox16;
        private System.Windows.Forms.PictureBox pictureBox17;
        private System.Windows.Forms.PictureBox pictureBox18;
        private System.Windows.Forms.PictureBox pictureBox19;
        private System.Windows.Forms.PictureBox pictureBox20;
        private System.Windows.Forms.PictureBox pictureBox21;
        private System.Windows.Forms.PictureBox pictureBox22;
        private System.Windows.Forms.Panel panelMainSuppliers;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.PictureBox pictureBox26;
        private System.Windows.Forms.PictureBox pictureBox27;
        private System.Windows.Forms.PictureBox pictureBox28;
        private System.Windows.Forms.PictureBox pictureBox29;
        private System.Windows.Forms.PictureBox pictureBox30;
        private System.Windows.Forms.PictureBox pictureBox31;
        private System.Windows.Forms.PictureBox pictureBox32;
        private System.Windows.Forms.PictureBox pic_SuppTopLeft;
        private System.Windows.Forms.Label HeadMainLabel_Cash;
        private System.Windows.Forms.Label HeadMainLabel_Cust;
        private System.Windows.Forms.Panel panelMainAnalysis;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label HeadMainLabel_Anal;
        private System.Windows.Forms.PictureBox HeadMainPic_Anal;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.PictureBox pictureBox23;
        private System.Windows.Forms.PictureBox pictureBox34;
        private System.Windows.Forms.PictureBox pictureBox35;
        private System.Windows.Forms.PictureBox pictureBox36;
        private System.Windows.Forms.PictureBox pictureBox37;
        private System.Windows.Forms.PictureBox pictureBox38;
        private System.Windows.Forms.PictureBox pictureBox39;
        private System.Windows.Forms.PictureBox pictureBox40;
        private System.Windows.Forms.PictureBox pictureBox41;
        private System.Windows.Forms.Panel panelSuppliersInner;
        private System.Windows.Forms.Label lblSuppOverdue;
        private System.Windows.Forms.Label lblSuppOwed;
        private System.Windows.Forms.Label lblSuppYO;
        private System.Windows.Forms.DataGridView dataGridSINTP;
        private System.Windows.Forms.LinkLabel lblSuppShowMeMore;
        private System.Windows.Forms.Label lblSupp_Bucket4_Value;
        private System.Windows.Forms.Label lblSupp_Bucket3_Value;
        private System.Windows.Forms.Label lblSupp_Bucket2_Value;
        private System.Windows.Forms.Label lblSupp_Bucket1_Value;
        private System.Windows.Forms.Label lblSupp_Bucket4;
        private System.Windows.Forms.Label lblSupp_Bucket3;
        private System.Windows.Forms.Label lblSupp_Bucket2;
        private System.Windows.Forms.Label lblSupp_Bucket1;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label HeadMainLabel_Supp;
        private System.Windows.Forms.PictureBox HeadMainPic_Supp;
        private System.Windows.Forms.PictureBox pictureBox24;
        private System.Windows.Forms.PictureBox pictureBox25;
        private System.Windows.Forms.Panel panelCashAnalysisInner;
        private BarColumn3D barColumn3DCashAnalysis;
        private System.Windows.Forms.Panel panelCustomersInner;
        private System.Windows.Forms.Label lblCustOverdue;
        private System.Windows.Forms.Label lblCustOwed;
        private System.Windows.Forms.Label lblCust_Bucket4_Value;
        private System.Windows.Forms.Label lblCustYAO;
        private System.Windows.Forms.Label lblCust_Bucket3_Value;
        private System.Windows.Forms.Label lblCust_Bucket2_Value;
        private System.Windows.Forms.Label lblCust_Bucket1_Value;
        private System.Windows.Forms.Label lblCust_Bucket4;
        private System.Windows.Forms.Label lblCust_Bucket3;
        private System.Windows.Forms.Label lblCust_Bucket2;
        private System.Windows.Forms.Label lblCust_Bucket1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel lblCustShowMeMore;
        private System.Windows.Forms.DataGridView dataGridCOM;
        private System.Windows.Forms.Panel panelCashPositionInner;
        private System.Windows.Forms.LinkLabel lblShowMeCashPosition;
        private System.Windows.Forms.Label lblNetCash;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblTotalCredits;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DataGridView dataGridMCP;
        private System.Windows.Forms.Label lblTotalCash;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblCustPipe;
        private System.Windows.Forms.Label lblCustIsOverDue;
        private System.Windows.Forms.Label lblSuppIsOverDue;
        private System.Windows.Forms.Label lblSuppPipe;
        private System.Windows.Forms.Label lblMultiCurrency;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.LinkLabel lblShowMeCashAnalysis;
        private System.Windows.Forms.Label lblCashPosEstimate_NoData;
    }
}
