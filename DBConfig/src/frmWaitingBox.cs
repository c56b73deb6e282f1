/*
 * Progress box: once shown, it starts the job on a background thread and polls it every 200 ms on
 * the UI thread until the job ends or maxWaitSeconds pass. It then shows the matching message box
 * and closes itself. The job receives the form as its sender and reports its outcome by setting
 * the public fields before it returns.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace DBConfig
{
    /// <summary>
    /// Runs a job on a worker thread while showing a message, then reports how it ended:
    /// the job sets MethodFinish (1 done, 2 saving failed, 3 error in errroMessag).
    /// </summary>
    public class frmWaitingBox : Form
    {
        public int MethodFinish;
        public string errroMessag;

        private readonly EventHandler<EventArgs> method;
        private readonly int maxWaitSeconds;
        private Thread worker;
        private DateTime started;
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        public frmWaitingBox(EventHandler<EventArgs> method, int maxWaitSeconds, string msg, bool cancelable, bool topMost)
        {
            this.method = method;
            this.maxWaitSeconds = maxWaitSeconds;
            Text = "提示";
            ClientSize = new System.Drawing.Size(300, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ControlBox = cancelable;
            TopMost = topMost;
            Controls.Add(new Label { Text = msg, AutoSize = true, Location = new System.Drawing.Point(20, 30) });
            timer.Interval = 200;
            timer.Tick += timer_Tick;
            Shown += frmWaitingBox_Shown;
        }

        private void frmWaitingBox_Shown(object sender, EventArgs e)
        {
            // The clock starts only when the form is shown, so time spent before display does not
            // count toward the limit.
            started = DateTime.Now;
            // IsBackground lets the process exit even if the job never returns.
            worker = new Thread(() => method(this, EventArgs.Empty)) { IsBackground = true };
            worker.Start();
            timer.Start();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // Example: with maxWaitSeconds 30, a job still running on a tick at 30.2 seconds ends
            // the wait.
            bool timedOut = (DateTime.Now - started).TotalSeconds > maxWaitSeconds;
            if (worker.IsAlive && !timedOut)
                return;
            timer.Stop();
            // A worker that times out is left running. A finished worker with MethodFinish still 0
            // closes with no message.
            if (worker.IsAlive)
                MessageBox.Show(this, "操作超时，请稍后检查配置结果", "提示");
            else if (MethodFinish == 1)
                MessageBox.Show(this, "配置成功！", "提示");
            else if (MethodFinish == 2)
                MessageBox.Show(this, "保存配置文件失败！", "提示");
            else if (MethodFinish == 3)
                MessageBox.Show(this, "配置失败：" + errroMessag, "提示");
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
