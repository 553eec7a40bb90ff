using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace MidaZo
{
    /// <summary>
    /// Shows the busy window and keeps repainting it until StopThread is called from another
    /// thread.
    /// </summary>
    public class ThreadWorker
    {
        /// <summary>
        /// The busy window is created with the worker object, so it belongs to the thread that
        /// constructs ThreadWorker rather than the thread that runs DoThread.
        /// </summary>
        private frmRefresh m_frmRefresh = new frmRefresh();

        private int m_nLeft;
        private int m_nTop;
        // Volatile is used as hint to the compiler that this data
        // member will be accessed by multiple threads.
        private volatile bool _shouldStop;

        public int x
        {
            get { return m_nLeft; }
            set { m_nLeft = value; }
        }

        public int y
        {
            get { return m_nTop; }
            set { m_nTop = value; }
        }

        // This method will be called when the thread is started.
        public void DoThread()
        {
            m_frmRefresh.Left = x;
            m_frmRefresh.Top = y;
            m_frmRefresh.Show();
            m_frmRefresh.TopMost = true;
            m_frmRefresh.Focus();
            
            // This is a busy loop with no wait, so it keeps one core busy until _shouldStop is
            // set.
            while (!_shouldStop)
            {
                m_frmRefresh.Refresh();
                m_frmRefresh.Invalidate();
            }
            // Cleared only once the loop has seen it, so a stop asked for before the thread got
            // here still ends the loop.
            _shouldStop = false;

            m_frmRefresh.Close();
        }

        public void StopThread()
        {
            _shouldStop = true;
        }
    }
}
