/// <summary>
/// The batch host of the command line: renders settings files with no window. Its first 8 bytes are
/// the GCHandle (Module1.NewManagedHolder) of its Batch, which bakes each file and writes the progress
/// and the errors to the console.
/// </summary>
[Microsoft.VisualC.DebugInfoInPDB] [Microsoft.VisualC.MiscellaneousBits(64)] [System.Runtime.CompilerServices.NativeCppClass] [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)] internal struct HostHost
{
    private long _value;

    internal sealed unsafe class Batch
    {
        private readonly xNormal.PluginManager* m_pPM;
        private string m_last;

        /// <summary>The number of settings files that failed.</summary>
        internal int Failed;

        internal Batch(xNormal.PluginManager* pm)
        {
            m_pPM = pm;
        }

        /// <summary>Bakes the maps of the settings file, as Generate would (existing files are overwritten); an error names the file.</summary>
        internal void Render(string file)
        {
            System.Console.WriteLine("Rendering " + file);
            m_last = null;
            xNormal.Settings* settings = null;
            xNormalC_SDK_106.IProgressCallback* progress = (xNormalC_SDK_106.IProgressCallback*)Module1.NewManagedHolder(new xNormalC_SDK_106.ProgressCallback(Print), (ulong)sizeof(xNormalC_SDK_106.IProgressCallback));
            try
            {
                settings = (xNormal.Settings*)Module1.NewManagedHolder(xNormal.Settings.Load(file), (ulong)sizeof(xNormal.Settings));
                Module1.UpdatePhotoCaptureStatisticsIfRequired(null, settings, m_pPM, null, progress, null, false, false);
            }
            catch (System.Exception e)
            {
                System.Console.Error.WriteLine(file + ": " + (e is System.AggregateException a ? a.InnerException.Message : e.Message));
                Failed++;
            }
            finally
            {
                Module1.FreeManagedHolder(settings);
                Module1.FreeManagedHolder(progress);
            }
        }

        /// <summary>A line for each step of the bake and each tenth of it.</summary>
        private bool Print(float fraction, string message)
        {
            string line = (int)(fraction * 10f) * 10 + "% " + message;
            if (line != m_last)
                System.Console.WriteLine(line);
            m_last = line;
            return true;
        }
    }
}
