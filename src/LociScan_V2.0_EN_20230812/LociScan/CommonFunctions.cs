/*
 * Shows a small progress window on a worker thread that the caller starts and later aborts.
 * ShowProgress builds one borderless tool window on that thread, pumps its messages with
 * Application.DoEvents every 50 ms so it keeps painting, and closes it when the abort arrives.
 * ProgressMessage must be set before the thread starts, because its text is copied into the label
 * only once, when the form is built.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace LociScan
{
    public class CommonFunctions
    {
        public string ProgressMessage { get; set; }

        // 在调用者新开的线程上显示进度窗口，直到调用者 thread.Abort()。
        // 窗口只在 finally 中创建和刷新：Abort 不会打断 finally，只会落在 Sleep 上，不会打断窗口绘制
        public void ShowProgress()
        {
            Form frmProgress = null;
            try
            {
                while (true)
                {
                    try
                    {
                    }
                    finally
                    {
                        if (frmProgress == null)
                        {
                            frmProgress = NewProgressForm();
                            frmProgress.Show();
                        }
                        Application.DoEvents();
                    }
                    Thread.Sleep(50);
                }
            }
            catch (ThreadAbortException)
            {
                // At the end of this catch the runtime raises the abort again, so the thread still
                // ends after the form closes. The null check covers an abort that lands before the
                // first pass built the form.
                if (frmProgress != null)
                {
                    frmProgress.Close();
                }
            }
        }

        private Form NewProgressForm()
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
            return frmProgress;
        }
    }
}
