namespace xNormalC_SDK_106
{
    /// <summary>
    /// Managed side of IProgressCallback: the native struct holds a GCHandle to one of these. This
    /// base reports nowhere, for unattended runs; a window's callback overrides Report.
    /// </summary>
    internal class ProgressCallback
    {
        private volatile bool m_bStop;
        private readonly System.Func<float, string, bool> m_report;

        internal ProgressCallback()
        {
        }

        /// <summary>A callback reporting to report (fraction, text), which returns false to stop the work.</summary>
        internal ProgressCallback(System.Func<float, string, bool> report)
        {
            m_report = report;
        }

        /// <summary>Progress as a fraction 0..1 and a line of text.</summary>
        internal virtual void Report(float fraction, string message)
        {
            if (m_report != null && !m_report(fraction, message))
            {
                Stop();
            }
        }

        /// <summary>Asks the running work to stop at its next report.</summary>
        internal void Stop()
        {
            m_bStop = true;
        }

        internal bool MustStop => m_bStop;
    }
}
