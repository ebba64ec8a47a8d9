/*
 * A worker thread measures the front and back ray distances while the window shows progress. The
 * constructor sets up two native blocks. One holds the distances and the other is a GC handle slot
 * that points back at this window. DlgCallback reaches the window through that slot. OnFormShown
 * builds the native calculator over the settings and plugin manager, runs it into m_pDistances,
 * and always destroys it. Every result goes back to the UI thread by BeginInvoke. Closing must
 * stop and join the worker before the native blocks are freed.
 */
using System;
using System.Windows.Forms;
using xNormalC_SDK_106;

namespace xNormal
{
    /// <summary>
    /// Ray distance calculator window: runs the DistanceCalculator over the settings' visible meshes on
    /// a worker thread as soon as it shows, with its progress and the front and back distances found so
    /// far; Stop ends the run early. "Write to lowpoly list" puts the distances into the visible lowpoly
    /// rows of the settings and closes with OK (the main window then shows them). The worker reports
    /// through a progress callback that reaches this window by its gcroot (DistanceCalculatorDlgHandle).
    /// </summary>
    internal sealed class DistanceCalculatorDlg : Form
    {
        private unsafe PluginManager* m_pPM;
        private unsafe Settings* m_pSettings;
        /// <summary>
        /// Written by the native run and read on the UI thread. Null after closing, which tells
        /// late queued UI calls to do nothing.
        /// </summary>
        private unsafe std.FrontBackDistances* m_pDistances;
        /// <summary>
        /// GC handle slot naming this window. DlgCallback resolves it on each report.
        /// </summary>
        private unsafe DistanceCalculatorDlgHandle* m_pSelf;
        private System.Threading.Thread m_thread;
        private readonly ProgressCallback m_callback;
        private ProgressBar Progress;
        private Label MessageLabel, FrontLabel, BackLabel;
        internal Button StopButton, WriteButton, CloseButton;

        public unsafe DistanceCalculatorDlg(PluginManager* pm, Settings* settings)
        {
            InitializeComponent();
            m_pPM = pm;
            m_pSettings = settings;
            // The raw block from Module1.@new gets a default value, so the ShowDistances call made
            // before the run starts reads defined numbers.
            m_pDistances = (std.FrontBackDistances*)Module1.@new((ulong)sizeof(std.FrontBackDistances));
            *m_pDistances = new std.FrontBackDistances();
            // Freed in OnFormClosing: first FreeGCHandle, then delete.
            m_pSelf = Module1.SetGCHandleTarget(Module1.AllocGCHandle((DistanceCalculatorDlgHandle*)Module1.@new((ulong)sizeof(DistanceCalculatorDlgHandle))), this);
            m_callback = new DlgCallback(m_pSelf);
            Localize();
        }

        private void InitializeComponent()
        {
            Progress = new ProgressBar();
            MessageLabel = new Label();
            FrontLabel = new Label();
            BackLabel = new Label();
            StopButton = new Button();
            WriteButton = new Button();
            CloseButton = new Button();
            Progress.SetBounds(12, 12, 400, 23);
            MessageLabel.SetBounds(12, 42, 400, 20);
            FrontLabel.SetBounds(12, 66, 400, 20);
            BackLabel.SetBounds(12, 90, 400, 20);
            StopButton.SetBounds(12, 120, 90, 28);
            WriteButton.SetBounds(108, 120, 208, 28);
            CloseButton.SetBounds(322, 120, 90, 28);
            MessageLabel.Name = "MessageLabel";
            FrontLabel.Name = "FrontLabel";
            BackLabel.Name = "BackLabel";
            StopButton.Name = "StopButton";
            StopButton.Text = "&Stop";
            StopButton.Click += new EventHandler(StopButton_Click);
            WriteButton.Name = "WriteButton";
            WriteButton.Text = "&Write to lowpoly list";
            WriteButton.Enabled = false;
            WriteButton.Click += new EventHandler(WriteButton_Click);
            CloseButton.Name = "CloseButton";
            CloseButton.Text = "&Close";
            CloseButton.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { Progress, MessageLabel, FrontLabel, BackLabel, StopButton, WriteButton, CloseButton });
            BackColor = System.Drawing.Color.Lavender;
            ClientSize = new System.Drawing.Size(424, 160);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "DistanceCalculatorDlg";
            Text = "Ray distance calculator";
            Shown += new EventHandler(OnFormShown);
            FormClosing += new FormClosingEventHandler(OnFormClosing);
        }

        private unsafe void OnFormShown(object sender, EventArgs e)
        {
            ShowDistances();
            m_thread = new System.Threading.Thread(() =>
            {
                string error = null;
                // Native wrapper around m_callback, handed to the calculator. It is released in
                // the finally block.
                IProgressCallback* progress = (IProgressCallback*)Module1.NewManagedHolder(m_callback, (ulong)sizeof(IProgressCallback));
                std.DistanceCalculatorHolder holder = new std.DistanceCalculatorHolder();
                try
                {
                    *(DistanceCalculator**)&holder = Module1.DistanceCalculatorConstruct((DistanceCalculator*)Module1.@new((ulong)sizeof(DistanceCalculator)), m_pSettings, m_pPM, progress);
                    Module1.DistanceCalculatorInit(*(DistanceCalculator**)&holder, m_pDistances);
                }
                catch (System.Exception ex)
                {
                    // Kept for MessageLabel. A failed run leaves Write disabled.
                    error = ex.Message;
                }
                finally
                {
                    // Runs whether the run finished, was stopped or threw.
                    Module1.DestroyDistanceCalculator(&holder);
                    Module1.FreeManagedHolder(progress);
                }
                // BeginInvoke, not Invoke, so the worker never waits on the UI thread, which
                // OnFormClosing may be holding in Join.
                BeginInvoke(new Action(() => Finished(error)));
            });
            m_thread.Start();
        }

        private unsafe void Finished(string error)
        {
            // A Finished queued before closing arrives after the distances are freed.
            if (m_pDistances == null)
                return;
            ShowDistances();
            // Only a clean finish jumps to 100. A stopped or failed run keeps its last reported
            // value.
            Progress.Value = error == null && !m_callback.MustStop ? 100 : Progress.Value;
            MessageLabel.Text = error ?? (m_callback.MustStop ? "Stopped" : "Done");
            StopButton.Enabled = false;
            // A stopped run without error still enables Write, with the distances found so far.
            WriteButton.Enabled = error == null;
        }

        private unsafe void ShowDistances()
        {
            // Invariant culture gives '.' decimals in any locale.
            FrontLabel.Text = "Front ray distance: " + m_pDistances->m_front.ToString(System.Globalization.CultureInfo.InvariantCulture);
            BackLabel.Text = "Back ray distance: " + m_pDistances->m_back.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        private void StopButton_Click(object sender, EventArgs e)
        {
            m_callback.Stop();
            StopButton.Enabled = false;
        }

        private unsafe void WriteButton_Click(object sender, EventArgs e)
        {
            System.Collections.Generic.List<sLOWPOLY_FILE> rows = Module1.GetManaged<SettingsData>(m_pSettings).LowpolyFiles;
            for (int i = 0; i < rows.Count; i++)
            {
                sLOWPOLY_FILE row = rows[i];
                // Hidden rows keep their own distances.
                if (row.LowPoly_Visible)
                {
                    row.LowPoly_Maximum_Uniform_Ray_Front_Distance = m_pDistances->m_front;
                    row.LowPoly_Maximum_Uniform_Ray_Back_Distance = m_pDistances->m_back;
                    rows[i] = row;
                }
            }
            DialogResult = DialogResult.OK;
        }

        /// <summary>A run still going is stopped and waited for; then the native parts are freed.</summary>
        private unsafe void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            m_callback.Stop();
            // Join before freeing, because the worker and its reports use m_pSelf and m_pDistances
            // until it ends. The null check covers a close before Shown.
            m_thread?.Join();
            Module1.FreeGCHandle(m_pSelf);
            Module1.delete(m_pSelf);
            Module1.delete(m_pDistances);
            // Reports still queued for the window find this and do nothing.
            m_pDistances = null;
        }

        void Localize()
        {
            Localization.Localize(this);
        }

        /// <summary>Shows the reports of the worker in the window its gcroot names.</summary>
        private sealed unsafe class DlgCallback : ProgressCallback
        {
            private readonly DistanceCalculatorDlgHandle* m_pDlg;

            internal DlgCallback(DistanceCalculatorDlgHandle* dlg)
            {
                m_pDlg = dlg;
            }

            internal override void Report(float fraction, string message)
            {
                // Called on the worker thread. The controls are only touched inside the
                // BeginInvoke below.
                DistanceCalculatorDlg dlg = Module1.GetGCHandleTarget(m_pDlg);
                dlg.BeginInvoke(new Action(() =>
                {
                    // Drops reports that arrive after closing has freed the distances.
                    if (dlg.m_pDistances == null)
                        return;
                    // The fraction is bounded by 1 and 0, then truncated. For example, 0.456 shows
                    // as 45.
                    dlg.Progress.Value = (int)(Module1.ClampFloat(fraction, 1f, 0f) * 100f);
                    dlg.MessageLabel.Text = message;
                    dlg.ShowDistances();
                }));
            }
        }
    }
}
