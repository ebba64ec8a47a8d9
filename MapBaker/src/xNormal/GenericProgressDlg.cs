namespace xNormal
{
    using xNormalC_SDK_106;

    /// <summary>
    /// The progress window of long jobs: a bar, a line of text and a Stop button. Run does the job on a
    /// worker thread while the window shows; the job reports through Callback.
    /// </summary>
    internal class GenericProgressDlg : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ProgressBar ProgressBar;
        private System.Windows.Forms.Label MessageLabel;
        private System.Windows.Forms.Button StopButton;

        internal readonly DlgProgressCallback Callback;

        internal unsafe delegate void Work(IProgressCallback* progress);

        internal GenericProgressDlg(string title)
        {
            ProgressBar = new System.Windows.Forms.ProgressBar();
            ProgressBar.SetBounds(12, 12, 360, 23);
            MessageLabel = new System.Windows.Forms.Label();
            MessageLabel.SetBounds(12, 42, 360, 20);
            StopButton = new System.Windows.Forms.Button();
            StopButton.SetBounds(147, 70, 90, 28);
            StopButton.Text = "&Stop";
            StopButton.Click += StopButton_Click;
            Controls.AddRange(new System.Windows.Forms.Control[] { ProgressBar, MessageLabel, StopButton });
            ClientSize = new System.Drawing.Size(384, 110);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ControlBox = false;
            ShowInTaskbar = false;
            Text = title;
            Callback = new DlgProgressCallback(this);
        }

        private void StopButton_Click(object sender, System.EventArgs e)
        {
            Callback.Stop();
            StopButton.Enabled = false;
        }

        /// <summary>
        /// Shows the window modally while work runs on a worker thread with a native callback reporting
        /// here; closes when the work ends and throws again what the work threw.
        /// </summary>
        internal unsafe void Run(System.Windows.Forms.IWin32Window owner, Work work)
        {
            System.Exception error = null;
            IProgressCallback* progress = (IProgressCallback*)Module1.NewManagedHolder(Callback, (ulong)sizeof(IProgressCallback));
            System.Threading.Thread thread = new System.Threading.Thread(() =>
            {
                try
                {
                    work(progress);
                }
                catch (System.Exception e)
                {
                    error = e;
                }
                BeginInvoke(new System.Action(Close));
            });
            Shown += (s, e) => thread.Start();
            ShowDialog(owner);
            thread.Join();
            Module1.FreeManagedHolder(progress);
            if (error != null)
            {
                throw error;
            }
        }

        /// <summary>Reports to the window from any thread.</summary>
        internal sealed class DlgProgressCallback : ProgressCallback
        {
            private readonly GenericProgressDlg m_dlg;

            internal DlgProgressCallback(GenericProgressDlg dlg)
            {
                m_dlg = dlg;
            }

            internal override void Report(float fraction, string message)
            {
                m_dlg.Invoke(new System.Action(() =>
                {
                    m_dlg.ProgressBar.Value = (int)(Module1.ClampFloat(fraction, 1f, 0f) * 100f);
                    m_dlg.MessageLabel.Text = message;
                }));
            }
        }
    }
}
