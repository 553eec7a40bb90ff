using System;
using System.Windows.Forms;

namespace MidaZo
{
    /// <summary>
    /// The busy window that ThreadWorker shows while the dashboard loads. It is painted by the
    /// thread that shows it.
    /// </summary>
    public partial class frmRefresh : Form
    {
        public frmRefresh()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A modal window on the UI thread disables and re-enables every open window; that must
        /// not repaint this one from the UI thread, so the change is not passed on.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
        }
    }
}
