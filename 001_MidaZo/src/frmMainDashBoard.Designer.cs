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
            base.Dispose(disposing);
        }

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
