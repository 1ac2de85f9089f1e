using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace LociScan
{
    public class CommonFunctions
    {
        public string ProgressMessage { get; set; }

        // 在调用者新开的线程上显示进度窗口，直到调用者 thread.Abort()
        public void ShowProgress()
        {
            Form frmProgress = new Form();
            frmProgress.Text = "LociScan V2.0";
            frmProgress.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            frmProgress.ControlBox = false;
            frmProgress.ShowInTaskbar = false;
            frmProgress.StartPosition = FormStartPosition.CenterScreen;
            frmProgress.ClientSize = new Size(360, 60);
            Label labMessage = new Label();
            labMessage.Text = ProgressMessage;
            labMessage.Dock = DockStyle.Fill;
            labMessage.TextAlign = ContentAlignment.MiddleCenter;
            frmProgress.Controls.Add(labMessage);
            try
            {
                Application.Run(frmProgress);
            }
            catch (ThreadAbortException)
            {
                frmProgress.Close();
            }
        }
    }
}
