/*
 * Wraps the designer's label and buttons in properties. A caller sets the message, the OK text and
 * whether Cancel shows, then shows the window and reads Result after it closes. Each button
 * handler records its outcome before closing the window.
 */
using System;
using System.Windows.Forms;

namespace MidaZo
{
    /// <summary>
    /// The dashboard's own message window: the message, an OK button and an optional Cancel
    /// button; the button pressed is kept in Result.
    /// </summary>
    public partial class frmMessageBox : Form
    {
        /// <summary>
        /// Starts as Cancel, so closing the window without pressing OK leaves Result as Cancel. The
        /// handlers leave the form's own DialogResult unset, so callers must read Result.
        /// </summary>
        private DialogResult m_Result = DialogResult.Cancel;

        public frmMessageBox()
        {
            InitializeComponent();
        }

        #region Properties

        public string Message
        {
            get { return lblMessage.Text; }
            set { lblMessage.Text = value; }
        }

        public bool ShowCancelButton
        {
            get { return btnCancel.Visible; }
            set { btnCancel.Visible = value; }
        }

        public string OKButtonText
        {
            get { return btnOK.Text; }
            set { btnOK.Text = value; }
        }

        public DialogResult Result
        {
            get { return m_Result; }
        }

        #endregion

        #region Event handling

        private void btnOK_Click(object sender, EventArgs e)
        {
            m_Result = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            m_Result = DialogResult.Cancel;
            this.Close();
        }

        #endregion
    }
}
