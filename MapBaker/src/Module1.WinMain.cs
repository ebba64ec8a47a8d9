/// <summary>
/// The program's WinMain: creates the plug-in manager and runs the command line as ShowHelpMessage
/// documents it.
/// </summary>
internal partial class Module1
{
    /// <summary>
    /// Windows Forms windows and dialogs need a single-threaded apartment on the thread that shows
    /// them.
    /// </summary>
    [System.STAThread]
    internal unsafe static int Main(string[] args)
    {
        // These two calls must come before any window is created;
        // SetCompatibleTextRenderingDefault throws once the first window exists.
        System.Windows.Forms.Application.EnableVisualStyles();
        System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
        // The manager is owned through an auto_ptr, released by DisposePluginManagerHolder.
        std.PluginManagerHolder holder;
        xNormal.PluginManager* pm = CreatePluginManager((xNormal.PluginManager*)@new((ulong)sizeof(xNormal.PluginManager)));
        *(long*)&holder = (long)pm;
        try
        {
            LoadPlugIns(pm, null, false);
            // Main returns whatever ExitCode holds after the run, so the handlers reached through
            // RunCommandLine report failure by setting it.
            System.Environment.ExitCode = 0;
            RunCommandLine(pm, args);
            return System.Environment.ExitCode;
        }
        catch (System.Exception ex)
        {
            // Any exception that escapes, console modes included, ends in a message box and exit
            // code 1.
            System.Windows.Forms.MessageBox.Show(ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            return 1;
        }
        finally
        {
            DisposePluginManagerHolder(&holder);
        }
    }

    internal unsafe static void RunCommandLine(xNormal.PluginManager* pm, string[] args)
    {
        if (args.Length == 0)
        {
            // Run blocks until the main window closes.
            System.Windows.Forms.Application.Run(new xNormal.Form1(pm));
            return;
        }
        // Only the first argument picks the mode, ignoring case; anything else, such as a file
        // path, sends every argument, args[0] included, to the batch render.
        switch (args[0].ToLowerInvariant())
        {
            case "-h":
                ShowHelpMessage();
                break;
            case "-aogpu":
                ParseSimpleAOArgs(pm, args);
                break;
            case "-os2ts":
                ParseObjectTangentArgs(pm, args);
                break;
            case "-osbm":
                System.Collections.Generic.List<string> files = new System.Collections.Generic.List<string>();
                // Collects each value after an "-osbm": {"-osbm","a","-osbm","b"} gives [a, b]; a
                // trailing "-osbm" without a value is skipped.
                for (int i = 0; i < args.Length; i++)
                {
                    if (string.Equals(args[i], "-osbm", System.StringComparison.OrdinalIgnoreCase) && i + 1 < args.Length)
                    {
                        files.Add(args[++i]);
                    }
                }
                ShowSBMConverterDialog(pm, files);
                break;
            default:
                RenderSettingsFiles(pm, args);
                break;
        }
    }

    /// <summary>
    /// -aogpu: the 21 values in the order ShowHelpMessage lists them, args[0] being the switch.
    /// </summary>
    internal unsafe static void ParseSimpleAOArgs(xNormal.PluginManager* pm, string[] args)
    {
        // Numbers parse with the invariant culture, so "0.5" reads the same whatever the locale.
        System.IFormatProvider inv = System.Globalization.CultureInfo.InvariantCulture;
        bool pvao;
        switch (args[4].ToLowerInvariant())
        {
            case "pv": pvao = true; break;
            case "pi": pvao = false; break;
            default: throw new System.FormatException("Use 'pv' or 'pi', not '" + args[4] + "'.");
        }
        // IndexOf gives -1 for an unknown name, which as a uint is 4294967295 and so fails the
        // check below.
        uint precission = (uint)System.Array.IndexOf(new[] { "CPU", "FP16", "FP32" }, args[16].ToUpperInvariant());
        if (precission > 2)
        {
            throw new System.FormatException("Use 'CPU', 'FP16' or 'FP32', not '" + args[16] + "'.");
        }
        xNormalC_SDK_106.Color bg;
        bg.r = System.Convert.ToSingle(args[19], inv);
        bg.g = System.Convert.ToSingle(args[20], inv);
        bg.b = System.Convert.ToSingle(args[21], inv);
        // The background's alpha is always opaque; only RGB come from the command line.
        bg.a = 1f;
        ShowSimpleAODialog(pm, args[1], System.Convert.ToUInt32(args[2], inv), System.Convert.ToSingle(args[3], inv), pvao, args[5],
            System.Convert.ToUInt32(args[6], inv), System.Convert.ToUInt32(args[7], inv), System.Convert.ToUInt32(args[8], inv),
            System.Convert.ToSingle(args[9], inv), System.Convert.ToSingle(args[10], inv), System.Convert.ToSingle(args[11], inv),
            System.Convert.ToSingle(args[12], inv), System.Convert.ToSingle(args[13], inv), System.Convert.ToUInt32(args[14], inv),
            System.Convert.ToUInt32(args[15], inv), precission, System.Convert.ToBoolean(args[17], inv), System.Convert.ToSingle(args[18], inv), &bg);
    }

    /// <summary>
    /// Renders each settings file with no window, on the console (HostHost); the exit code is 1 when
    /// one failed.
    /// </summary>
    internal unsafe static void RenderSettingsFiles(xNormal.PluginManager* pm, string[] files)
    {
        // One Batch is shared by every file, so its Failed count covers the whole run.
        HostHost* host = (HostHost*)NewManagedHolder(new HostHost.Batch(pm), (ulong)sizeof(HostHost));
        foreach (string file in files)
        {
            // The native call takes an ANSI string, allocated and freed around each file.
            System.IntPtr path = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(file);
            HostHostDoTheWork(host, (sbyte*)path);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(path);
        }
        HostHostCLITerminate(host);
        HostHostDestroy(host);
    }
}
