namespace DorriNia
{
    partial class frmMain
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.btnRegister = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.lab12digits = new System.Windows.Forms.Label();
            this.txtRegNumber = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labFooter = new System.Windows.Forms.Label();
            this.labHeader = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnRegister
            // 
            this.btnRegister.Enabled = false;
            this.btnRegister.Location = new System.Drawing.Point(263, 292);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(114, 24);
            this.btnRegister.TabIndex = 1;
            this.btnRegister.Text = "&Register for Updates";
            this.btnRegister.UseVisualStyleBackColor = true;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(385, 292);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 24);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.lab12digits);
            this.groupBox.Controls.Add(this.txtRegNumber);
            this.groupBox.Controls.Add(this.label1);
            this.groupBox.Controls.Add(this.pictureBox1);
            this.groupBox.Controls.Add(this.labFooter);
            this.groupBox.Controls.Add(this.labHeader);
            this.groupBox.Location = new System.Drawing.Point(15, 42);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(445, 234);
            this.groupBox.TabIndex = 0;
            this.groupBox.TabStop = false;
            // 
            // lab12digits
            // 
            this.lab12digits.AutoEllipsis = true;
            this.lab12digits.AutoSize = true;
            this.lab12digits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab12digits.Location = new System.Drawing.Point(251, 101);
            this.lab12digits.Name = "lab12digits";
            this.lab12digits.Padding = new System.Windows.Forms.Padding(5);
            this.lab12digits.Size = new System.Drawing.Size(56, 23);
            this.lab12digits.TabIndex = 1;
            this.lab12digits.Text = "12 digits";
            // 
            // txtRegNumber
            // 
            this.txtRegNumber.AllowPromptAsInput = false;
            this.txtRegNumber.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.txtRegNumber.Location = new System.Drawing.Point(136, 101);
            this.txtRegNumber.Mask = "000000000000";
            this.txtRegNumber.Name = "txtRegNumber";
            this.txtRegNumber.PromptChar = ' ';
            this.txtRegNumber.RejectInputOnFirstFailure = true;
            this.txtRegNumber.ResetOnPrompt = false;
            this.txtRegNumber.ResetOnSpace = false;
            this.txtRegNumber.Size = new System.Drawing.Size(112, 20);
            this.txtRegNumber.TabIndex = 0;
            this.txtRegNumber.TextChanged += new System.EventHandler(this.txtRegNumber_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(136, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Enter your Serial Number:";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(6, 15);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(110, 208);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // labFooter
            // 
            this.labFooter.Location = new System.Drawing.Point(136, 141);
            this.labFooter.Name = "labFooter";
            this.labFooter.Size = new System.Drawing.Size(267, 60);
            this.labFooter.TabIndex = 12;
            this.labFooter.Text = "If you want to register later, or you don't have a serial number, click Close.";
            // 
            // labHeader
            // 
            this.labHeader.Location = new System.Drawing.Point(136, 20);
            this.labHeader.Name = "labHeader";
            this.labHeader.Size = new System.Drawing.Size(264, 44);
            this.labHeader.TabIndex = 11;
            this.labHeader.Text = "Software updates are released throughout the year. You can register to receive alerts when updates are available for your AccountRight software.";
            // 
            // label2
            // 
            this.label2.AutoEllipsis = true;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.SteelBlue;
            this.label2.Location = new System.Drawing.Point(10, 10);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(5);
            this.label2.Size = new System.Drawing.Size(187, 28);
            this.label2.TabIndex = 4;
            this.label2.Text = "Register for Update Alerts";
            // 
            // frmMain
            // 
            this.AcceptButton = this.btnRegister;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(474, 333);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnRegister);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VALNEVIK";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmMain_Paint);
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnRegister;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox groupBox;
        private System.Windows.Forms.MaskedTextBox txtRegNumber;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lab12digits;
        private System.Windows.Forms.Label labHeader;
        private System.Windows.Forms.Label labFooter;
        private System.Windows.Forms.Label label2;
    }
}
