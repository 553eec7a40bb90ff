using System.Windows.Forms;

namespace MidaZo
{
    /// <summary>
    /// Holds the cash-analysis chart: one chart with one chart area, series, legend and title.
    /// </summary>
    public partial class BarColumn3D : UserControl
    {
        public BarColumn3D()
        {
            InitializeComponent();
        }
    }
}
