using System.Windows.Forms;

namespace MidaZo
{
    /// <summary>
    /// The busy window that ThreadWorker shows while the dashboard loads.
    /// </summary>
    public partial class frmRefresh : Form
    {
        public frmRefresh()
        {
            InitializeComponent();
        }
    }
}
