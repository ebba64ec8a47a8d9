internal partial class Module1
{
    /// <summary>
    /// Each of these statics carries FixedAddressValueType, so its storage does not move during
    /// garbage collection and native code can keep a pointer to it. ProgressState is one of four
    /// Progress.State fields that the Reset methods below set back to Unregistered;
    /// ResetProgressState clears this one.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State ProgressState;

    /// <summary>
    /// ResetExitRegistered sets this back to false.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool ExitRegistered;

    /// <summary>
    /// ResetUnloadState sets this back to Progress.State.Unregistered.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State UnloadState;

    /// <summary>
    /// ResetInitState sets this back to Progress.State.Unregistered.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State InitState;

    /// <summary>
    /// Makes the work in OnProcessExit run once. Interlocked.Exchange writes 1, and only the caller
    /// that saw the old value 0 goes ahead. ResetUnloadGuard writes 0 again, which lets one more
    /// OnProcessExit call through.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int UnloadGuard;

    /// <summary>
    /// OnProcessExit does nothing while this is 0; ResetUnloadRegistered zeroes it.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int UnloadRegistered;

    /// <summary>
    /// ResetShutdownState sets this back to Progress.State.Unregistered.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State ShutdownState;

    /// <summary>
    /// Capacity of the app-domain exit list, counted in entries. _initatexit_app_domain sets 32 for
    /// its 256-byte block: 256 bytes divided by 8 bytes per function pointer in a 64-bit process.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;

    /// <summary>
    /// Start of the app-domain exit list. It is stored as an EncodePointer result rather than the
    /// raw address, so it must go through DecodePointer before it is dereferenced.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal unsafe static delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// End of the used part of the list. _initatexit_app_domain sets it equal to the start, so a
    /// new list holds no entries.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal unsafe static delegate*<void>* __onexitend_app_domain;

    /// <summary>
    /// Nesting count kept by IncrementLockDepth and DecrementLockDepth. When it drops back to
    /// exactly 0, DecrementLockDepth calls bsn.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int LockDepth;

    /// <summary>
    /// GCHandle value that GetLockValue reads back. SetLockValue clears it to null before handing
    /// the new object to bsl.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal unsafe static void* LockObjectHandle;

    /// <summary>
    /// Win32 DecodePointer undoes EncodePointer within the same process. Neither import sets
    /// SetLastError or a calling convention, so the DllImport defaults apply.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint="DecodePointer")]
    [System.Security.SecurityCritical]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    public unsafe static extern void* DecodePointer(void* Ptr);

    /// <summary>
    /// Win32 EncodePointer turns a pointer into a process-specific encoded value. Both exit-list
    /// initialisers store their list pointers in this form.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint="EncodePointer")]
    [System.Security.SecurityCritical]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    public unsafe static extern void* EncodePointer(void* Ptr);

    /// <summary>
    /// MethodImplOptions.Unmanaged marks the body as native code, and PreserveSig keeps the
    /// signature exactly as declared, so the uint comes back unchanged. STAThread only takes effect
    /// on a program's entry point.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.STAThread]
    internal static extern uint WinMainCRTStartup();

    /// <summary>
    /// Pairs with delete, which frees through Marshal.FreeHGlobal; a block from here must be
    /// released there and nowhere else. AllocHGlobal does not zero-fill the block, which is why
    /// NewManagedHolder clears its block itself.
    /// </summary>
    internal unsafe static void* @new(ulong p0)
    {
        // operator new of the C runtime, on the process heap. It throws OutOfMemoryException
        // rather than returning null.
        return System.Runtime.InteropServices.Marshal.AllocHGlobal((System.IntPtr)(long)p0).ToPointer();
    }

    /// <summary>
    /// From here on, the C runtime imports use cdecl with SetLastError=true, so
    /// Marshal.GetLastWin32Error reads the error a call left. On x64 the calling-convention setting
    /// has no effect, since that platform has a single convention.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr90.dll", EntryPoint="__CxxQueryExceptionSize", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxQueryExceptionSize();

    /// <summary>
    /// __CxxDetectRethrow and the neighbouring __Cxx imports are bound by their plain export names.
    /// They take untyped pointers, so any mismatch in what is passed is not caught at compile time.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr90.dll", EntryPoint="__CxxDetectRethrow", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __CxxDetectRethrow(void* p0);

    [System.Runtime.InteropServices.DllImport("msvcr90.dll", EntryPoint="_CxxThrowException", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    [System.Runtime.InteropServices.DllImport("msvcr90.dll", EntryPoint="__CxxUnregisterExceptionObject", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void __CxxUnregisterExceptionObject(void* p0, int p1);

    internal unsafe static void delete(void* p0)
    {
        // Deleting null does nothing, as in C++.
        if (p0 != null)
        {
            System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)p0);
        }
    }

    [System.Runtime.InteropServices.DllImport("msvcr90.dll", EntryPoint="__CxxExceptionFilter", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    /// <summary>
    /// Imports from the C++ standard library DLL are bound through the mangled export name in
    /// EntryPoint. The C# method name can be changed freely, but the EntryPoint text must stay
    /// exact, byte for byte, or loading the method fails.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="??1?$basic_streambuf@DU?$char_traits@D@std@@@std@@UAE@XZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void StreambufDestroy(void* p0);

    [System.Runtime.InteropServices.DllImport("msvcr90.dll", EntryPoint="__CxxRegisterExceptionObject", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __CxxRegisterExceptionObject(void* p0, void* p1);

    /// <summary>
    /// C runtime memmove copies p2 bytes from p1 to p0 and gives correct results even when the two
    /// ranges overlap; it returns p0.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr90.dll", EntryPoint="memmove", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* memmove(void* p0, void* p1, ulong p2);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?cout@std@@3V?$basic_ostream@DU?$char_traits@D@std@@@1@A", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void StdCout(sbyte* p0);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?endl@std@@YAAAV?$basic_ostream@DU?$char_traits@D@std@@@1@AAV21@@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void StdEndl(sbyte* p0);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="??4exception@std@@QAEAAV01@ABV01@@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.exception* ExceptionAssign(std.exception* p0, std.exception* p1);

    /// <summary>
    /// ExceptionConstruct has three overloads, here and further down, that differ in parameter list
    /// and EntryPoint. C# overload resolution picks the import from the arguments passed.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="??0exception@std@@QAE@XZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.exception* ExceptionConstruct(std.exception* p0);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="??1exception@std@@UAE@XZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ExceptionDestroy(std.exception* p0);

    /// <summary>
    /// Standard C terminate calls the installed terminate handler, which is abort by default, so
    /// control does not come back to the caller.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr90.dll", EntryPoint="terminate", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void CrtTerminate();

    /// <summary>
    /// The current language's text for the key p2, into p1; empty when the table lacks the key, so
    /// the caller keeps its own text.
    /// </summary>
    internal unsafe static std.wstring* CtypeSet(xNormal.Localization* p0, std.wstring* p1, std.wstring* p2)
    {
        // Lookup receives the managed copy of p2. InitString then writes a new buffer pointer and
        // length into p1 without freeing what p1 held, so p1 should come in holding no buffer. A
        // null lookup result is stored with length 0.
        return InitString(p1, xNormal.Localization.Lookup(ToManagedString(p2)));
    }

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="??1_Container_base0@std@@QAE@XZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ContainerBase0Destroy(std._Container_base0* p0);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="id_func@id@locale@std@@SAIPAV123@@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ulong LocaleIdFunc(std.locale.id* p0);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="_Addfac@_Locimp@locale@std@@AAEXPAVfacet@23@I@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void LocimpAddFacet(std.locale._Locimp* p0, std.locale.facet* p1, ulong p2);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="iswctype", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int IsWCType(std.bq* p0, int* p1, char* p2, char* p3, char** p4, sbyte* p5, sbyte* p6, sbyte** p7);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?_Init@?$ctype@D@std@@IAEXABV_Locinfo@2@_N@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.bq* CtypeInit(std.bq* p0, ulong p1);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="_Getcat@_Locimp@locale@std@@CIIPAPBVfacet@23@PBV523@@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ulong LocimpGetCat(std.locale.facet** p0, std.locale* p1);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?_Tidy@?$ctype@D@std@@MAEXXZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void CtypeTidy(std.bq* p0);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?_Dofind@?$ctype@D@std@@IAEPBDPAD@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.bz* CtypeDoFind(std.bz* p0, sbyte* p1);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="_Init@_Locimp@locale@std@@AAEPAV123@_N@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.locale._Locimp* LocimpInit([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p0);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="_Clone@_Locimp@locale@std@@CAPAV123@PBV523@@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.locale._Locimp* LocimpClone(std.locale._Locimp* p0);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="??0exception@std@@QAE@ABQBD@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.exception* ExceptionConstruct(std.exception* p0, sbyte** p1);

    /// <summary>
    /// SetStringSetting, ClearStringSetting and the other MethodImplOptions.Unmanaged externs
    /// without DllImport have native bodies in this module, so no library name or entry point is
    /// looked up for them.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void SetStringSetting(xNormal.Settings* p0, char* p1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ClearStringSetting(xNormal.Settings* p0, char* p1);

    /// <summary>The settings p0 back to their defaults.</summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static void ResetSettings(xNormal.Settings* p0)
    {
        // m_handle holds a value made by GCHandle.ToIntPtr. FromIntPtr throws
        // InvalidOperationException when that value is zero.
        System.Runtime.InteropServices.GCHandle settings = System.Runtime.InteropServices.GCHandle.FromIntPtr(p0->m_handle);
        // Setting Target swaps the object behind the same handle, so every native copy of m_handle
        // now reaches the fresh SettingsData without allocating a new handle. The old object can
        // be collected once nothing else refers to it.
        settings.Target = new xNormal.SettingsData();
    }

    /// <summary>
    /// The GUID of the plug-in whose filter was last used in this kind of file dialog, kept in the
    /// options store; the empty GUID when none was.
    /// </summary>
    internal unsafe static xNormalC_SDK_106.sGUID* GetGUIDOfFilter(xNormalC_SDK_106.sGUID* p0, xNormal.eLAST_FILTER_USED_TYPE p1)
    {
        // The key joins "LastFilter." with the enum's ToString, which is the member name, or the
        // plain number for a value that has no member. SetGUIDOfLastFilterUsed builds the key the
        // same way, so the two must stay in step.
        string value = xNormal.OptionsStore.Get("LastFilter." + p1);
        *(System.Guid*)p0 = value == null ? System.Guid.Empty : new System.Guid(value);
        // Returning p0 lets the caller use the result directly in an expression.
        return p0;
    }

    internal unsafe static void SetGUIDOfLastFilterUsed(xNormal.eLAST_FILTER_USED_TYPE p0, xNormalC_SDK_106.sGUID* p1)
    {
        // Guid.ToString gives the 36-character hyphenated form, which the Guid(string) constructor
        // in GetGUIDOfFilter reads back to the same value.
        xNormal.OptionsStore.Set("LastFilter." + p0, ((System.Guid*)p1)->ToString());
    }

    /// <summary>
    /// The category's name as the plug-in manager shows it. p2 points at the ePLUGIN_CATEGORY; the
    /// text goes into p1 (DisposeString frees it). The same holds for the two functions below.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static std.wstring* GetPluginNameFromPluginCategory(xNormal.PluginManager* p0, std.wstring* p1, std.ge* p2)
    {
        // *(int*)p2 indexes the array, so category values must run from 0 to 8 in this order; any
        // other value throws IndexOutOfRangeException. Example: 2 gives "Mesh importer", 8 gives
        // "Triangulator". A new array is built on each call.
        return InitString(p1, new string[] { "Image importer", "Image exporter", "Mesh importer", "Mesh exporter", "Renderer", "Tangent basis calculator", "Graphics driver", "Video maker", "Triangulator" }[*(int*)p2]);
    }

    /// <summary>
    /// The class a plug-in of the category is written from (Plugin itself where the category adds no calls).
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static std.wstring* GetTemplateNameFromPluginCategory(xNormal.PluginManager* p0, std.wstring* p1, std.ge* p2)
    {
        // Uses the same index order as GetPluginNameFromPluginCategory. Example: 5 gives the
        // TangentBasisCalculator class name with the SDK namespace prefix, while 4 and 7 both give
        // Plugin.
        return InitString(p1, "xNormalC_SDK_106." + new string[] { "ImageImporter", "ImageExporter", "MeshImporter", "MeshExporter", "Plugin", "TangentBasisCalculator", "GraphicsDrv", "Plugin", "Triangulator" }[*(int*)p2]);
    }

    /// <summary>
    /// The SDK interface a plug-in of the category implements.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static std.wstring* GetClassNameFromPluginCategory(xNormal.PluginManager* p0, std.wstring* p1, std.ge* p2)
    {
        // Same index order again; for example, 1 gives the IImageExporter name with the namespace
        // prefix. Adding a category means growing all three arrays at the same position.
        return InitString(p1, "xNormalC_SDK_106." + new string[] { "IImageImporter", "IImageExporter", "IMeshImporter", "IMeshExporter", "IRenderer", "ITangentBasisCalculator", "IGraphicsDrv", "IVideoMaker", "ITriangulator" }[*(int*)p2]);
    }

    /// <summary>
    /// The bake run: the renderer plug-in named in the settings p1 (the first renderer when none is)
    /// bakes and saves the checked maps, reporting to p4 and showing tiles through p5 (either may be
    /// null). p0, p3 (statistics), p6 and p7 are not used by the program's renderer.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static void UpdatePhotoCaptureStatisticsIfRequired(xNormal.NormalMapGenerator* p0, xNormal.Settings* p1, xNormal.PluginManager* p2, xNormal.NormalMapGenerator_Output_Stats* p3, xNormalC_SDK_106.IProgressCallback* p4, IRenderCallback* p5, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p6, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p7)
    {
        // GetManaged returns null when p1 or its handle slot is null. In that case the Find lambda
        // below throws NullReferenceException when it reads NormalmapRenderer.
        xNormal.SettingsData settings = GetManaged<xNormal.SettingsData>(p1);
        // The registry's Of<Renderer_Default> sequence is copied into a List so that Find can
        // search it.
        System.Collections.Generic.List<xNormalPlugins.Renderer_Default> renderers = new System.Collections.Generic.List<xNormalPlugins.Renderer_Default>(GetManaged<xNormal.PluginRegistry>(p2).Of<xNormalPlugins.Renderer_Default>());
        // Names are compared with ordinal, case-sensitive string equality, and the first match
        // wins. With no match, renderers[0] is used; an empty list makes that index throw
        // ArgumentOutOfRangeException.
        xNormalPlugins.Renderer_Default renderer = renderers.Find(r => r.Name == settings.NormalmapRenderer) ?? renderers[0];
        // A null p4 or p5 becomes a null callback object through GetManaged. p2 is passed on as
        // the raw manager pointer, not the registry behind it.
        renderer.Bake(settings, p2, GetManaged<xNormalC_SDK_106.ProgressCallback>(p4), GetManaged<RenderCallback>(p5));
    }

    /// <summary>
    /// The bool result is marshalled as a single byte (UnmanagedType.U1) to match a C++ bool. The
    /// default four-byte Win32 BOOL marshalling would also read bytes the native code never set.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?bad@ios_base@std@@QBE_NXZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static extern bool IosBad(std.ios_base* p0);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?width@ios_base@std@@QBEHXZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int IosWidth(std.ios_base* p0);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?tellg@?$basic_istream@DU?$char_traits@D@std@@@std@@QAE_JXZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern long TellG(std.ios_base* p0);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?seekg@?$basic_istream@DU?$char_traits@D@std@@@std@@QAEAAV12@_J@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern long SeekG(std.ios_base* p0, long p1);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="??1?$basic_ifstream@DU?$char_traits@D@std@@@std@@UAE@XZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void IfstreamDestroy(std.cb* p0);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="??1?$basic_ofstream@DU?$char_traits@D@std@@@std@@UAE@XZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void OfstreamDestroy(std.cd* p0);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?_Open@?$basic_filebuf@DU?$char_traits@D@std@@@std@@QAEPAV12@PBDHH@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void FilebufOpen(std.cd* p0, int p1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?rdbuf@?$basic_ifstream@DU?$char_traits@D@std@@@std@@QBEPAV?$basic_filebuf@DU?$char_traits@D@std@@@2@XZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.cb* IfstreamRdbuf(std.cd* p0);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="??1ios_base@std@@UAE@XZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.ce* IosBaseDestroy(std.ce* p0, uint p1);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="_Init@Init@ios_base@std@@KAXPAV123@@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void IosInit(std.cg* p0);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?_Myptr@?$basic_filebuf@DU?$char_traits@D@std@@@std@@IAEPADXZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern char* FilebufMyPtr(std.cb* p0);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?pbase@?$basic_streambuf@DU?$char_traits@D@std@@@std@@IBEPADXZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern char* StreambufPBase(std.cb* p0);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?eback@?$basic_streambuf@DU?$char_traits@D@std@@@std@@IBEPADXZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern char* StreambufEBack(std.cb* p0);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?gptr@?$basic_streambuf@DU?$char_traits@D@std@@@std@@IBEPADXZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern char* StreambufGPtr(std.cb* p0);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?pptr@?$basic_streambuf@DU?$char_traits@D@std@@@std@@IBEPADXZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern char* StreambufPPtr(std.cb* p0);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?setg@?$basic_streambuf@DU?$char_traits@D@std@@@std@@IAEXPAD00@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void StreambufSetG(std.cb* p0, char* p1, char* p2, char* p3);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?epptr@?$basic_streambuf@DU?$char_traits@D@std@@@std@@IBEPADXZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern char* StreambufEPPtr(std.cb* p0);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?pbump@?$basic_streambuf@DU?$char_traits@D@std@@@std@@IAEXH@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void StreambufPBump(std.cb* p0, char* p1, char* p2);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?setp@?$basic_streambuf@DU?$char_traits@D@std@@@std@@IAEXPAD0@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void StreambufSetP(std.cb* p0, char* p1, char* p2, char* p3);

    /// <summary>
    /// IosWiden's char result is marshalled as U2, a 2-byte unsigned value; StreambufSPutC passes
    /// its char argument the same way.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?widen@ios_base@std@@QBEDD@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
    internal unsafe static extern char IosWiden(std.cd* p0);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?_Myfiles@ios_base@std@@QAEPAU_Fiopen@_Filet@stdext@@XZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.cd* IosMyFiles(std.cd* p0);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?sync@?$basic_streambuf@DU?$char_traits@D@std@@@std@@IAEHXZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.cg* StreambufSync(std.cg* p0, std.cb* p1, int p2);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?_Init@?$basic_filebuf@DU?$char_traits@D@std@@@std@@IAEXPAU_iobuf@@W4_Initfl@23@@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.cb* FilebufInit(std.cb* p0);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?_Findarr@ios_base@std@@QAEPAU_Iosarray@12@H@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.ce* IosFindArr(std.cd* p0);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="_Tidy@Init@ios_base@std@@AAEXXZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void IosInitTidy(std.ce* p0);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?_Findstd@ios_base@std@@QAEPAU_Ios_Index_Tag_struct@12@H@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.ce* IosFindStd(std.ce* p0);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?sputc@?$basic_streambuf@DU?$char_traits@D@std@@@std@@QAEDD@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ushort StreambufSPutC(std.cb* p0, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)] char p1);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?xsputn@?$basic_streambuf@DU?$char_traits@D@std@@@std@@QAE_JPBD_J@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern long StreambufXSPutN(std.cb* p0, char* p1, long p2);

    /// <summary>
    /// The ray distance calculator of the settings' meshes; the settings, plug-in manager and progress
    /// stay the caller's.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static DistanceCalculator* DistanceCalculatorConstruct(DistanceCalculator* p0, xNormal.Settings* p1, xNormal.PluginManager* p2, xNormalC_SDK_106.IProgressCallback* p3)
    {
        // Only the three pointers are stored and nothing is copied, so the settings, plug-in
        // manager and progress object must outlive the calculator.
        p0->m_settings = p1;
        p0->m_pPM = p2;
        p0->m_progress = p3;
        // Returning p0 follows the construct-in-place pattern of these helpers, so a caller can
        // allocate, construct and use the result in one expression.
        return p0;
    }

    /// <summary>
    /// Nothing to release: the calculator owns nothing.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static void DistanceCalculatorDestroy(DistanceCalculator* p0)
    {
    }

    /// <summary>
    /// Runs the calculator; p1 receives the front and back distances, the largest found so far while it runs.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static void DistanceCalculatorInit(DistanceCalculator* p0, std.FrontBackDistances* p1)
    {
        // The whole run happens inside DistanceCalculator.Init; this wrapper only forwards the two
        // pointers.
        DistanceCalculator.Init(p0, p1);
    }

    /// <summary>
    /// C runtime clock returns ticks elapsed since the process started, or -1 when the time is
    /// unavailable. GetClockSeconds converts the ticks to seconds.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr90.dll", EntryPoint="clock", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int clock();

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?empty@?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@QBE_NXZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern bool StringEmpty();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void HostImageDestroy(HostImage* p0);

    /// <summary>
    /// Projects the latitude-longitude environment p0 onto the nine coefficients p2, then renders from
    /// them into p1 (created by the caller, any size, same layout) the ambient light a diffuse white
    /// surface facing each direction receives. p3 is the number of worker threads, 0 for one per
    /// processor. Returns early, p1 unfinished, when p4 is asked to stop.
    /// </summary>
    internal unsafe static void CreateAmbientMap(xNormalC_SDK_106.FloatImage* p0, xNormalC_SDK_106.FloatImage* p1, SHCoefficients* p2, ulong p3, xNormalC_SDK_106.IProgressCallback* p4)
    {
        // GetManaged yields null for a null p4, and Project and Render then receive no callback
        // object.
        xNormalC_SDK_106.ProgressCallback progress = GetManaged<xNormalC_SDK_106.ProgressCallback>(p4);
        // Project fills the nine coefficients in p2 from p0 and returns false when it stops early;
        // the render step is skipped in that case.
        if (p2->Project(p0, progress))
        {
            // (int)p3 keeps only the low 32 bits of the thread count, so 0 still means one thread
            // per processor and ordinary counts pass through unchanged.
            p2->Render(p1, (int)p3, progress);
        }
    }

    [System.Runtime.InteropServices.DllImport("vcomp90.dll", EntryPoint="_vcomp_for_static_simple_init", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void _vcomp_for_static_simple_init(int p0, int p1, int p2, nint p3, int* p4, int* p5);

    [System.Runtime.InteropServices.DllImport("vcomp90.dll", EntryPoint="_vcomp_for_static_end", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _vcomp_for_static_end();

    [System.Runtime.InteropServices.DllImport("msvcr90d.dll", EntryPoint="_strftime", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int StrFTime(std.bq* p0, int* p1, sbyte* p2, sbyte* p3, sbyte** p4, char* p5, char* p6, char** p7);

    /// <summary>
    /// GlobalMemoryStatusEx fills a MEMORYSTATUSEX. Its dwLength member must be set to the
    /// structure size before the call. A zero result means failure, with the cause in the last
    /// error.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GlobalMemoryStatusEx(_MEMORYSTATUSEX* p0);

    [System.Runtime.InteropServices.DllImport("msvcr90d.dll", EntryPoint="__RTDynamicCast", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* __RTDynamicCast(void* p0, int p1, void* p2, void* p3, int p4);

    /// <summary>
    /// ClipCursor confines the mouse pointer to the given screen rectangle, and a null rectangle
    /// lets it move freely again. The function returns nonzero on success.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("user32.dll", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int ClipCursor(tagRECT* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void LowpolyFileDestroy(xNormal.sLOWPOLY_FILE* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void SetBoolSetting(xNormal.Settings* p0, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p1);

    /// <summary>
    /// The 3D viewer of the settings' visible meshes with the default graphics driver: p1 x p2 the
    /// video mode, p4 the tangent basis calculator for normal-mapped meshes, p5 run windowed, p6 use
    /// the game pad. Freed by Viewer3D.Release.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static xNormal.IViewer3D* CreateViewer3D(xNormal.Settings* p0, float p1, float p2, xNormal.PluginManager* p3, xNormalC_SDK_106.ITangentBasisCalculator* p4, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p5, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p6)
    {
        return xNormal.Viewer3D.Create(p0, p1, p2, p3, p4, p5, p6);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void HighpolyFileDestroy(xNormal.sHIGHPOLY_FILE* p0);

    /// <summary>Bakes the maps of the settings file p1 (see HostHost).</summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static void HostHostDoTheWork(HostHost* p0, sbyte* p1)
    {
        // PtrToStringAnsi reads p1 up to its terminating NUL using the system ANSI code page. A
        // null p1 gives a null path, which reaches Render unchanged.
        GetManaged<HostHost.Batch>(p0).Render(System.Runtime.InteropServices.Marshal.PtrToStringAnsi((System.IntPtr)p1));
    }

    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static uint HeightmapGetWidth(Heightmap* p0)
    {
        return (uint)p0->m_width;
    }

    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static uint HeightmapGetHeight(Heightmap* p0)
    {
        return (uint)p0->m_height;
    }

    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static float HeightmapGetPixel(Heightmap* p0, uint p1, uint p2)
    {
        // Heights are stored row by row, so pixel (x, y) sits at y * width + x; for example, width
        // 512, x 3, y 2 gives index 1027. The multiplication is done in long so large images do
        // not overflow int. x and y are not checked against the size, so callers must keep x <
        // width and y < height.
        return p0->m_heights[(long)p2 * p0->m_width + p1];
    }

    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static void HeightmapSetPixel(Heightmap* p0, uint p1, uint p2, float p3)
    {
        // Same row-major index as HeightmapGetPixel; the value is written in place.
        p0->m_heights[(long)p2 * p0->m_width + p1] = p3;
    }

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="??1_Container_base01@std@@QAE@XZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ContainerBase01Destroy(std.ca* p0);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="??1_Container_base02@std@@QAE@XZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ContainerBase02Destroy(std.cc* p0);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?_Alloc_proxy@_Container_base02@std@@QAEXH_N@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ContainerBase02AllocProxy(std.cc* p0, int p1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?_Getproxy@_Container_base02@std@@QBEPAV_Container_proxy@conest@@XZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.ca* ContainerBase02GetProxy(std.cc* p0);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?_Orphan_all@_Container_base0@std@@QAEXXZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ContainerBase0OrphanAll(std.cf* p0);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?_Myfirstiter@_Container_base01@std@@QBEPAU_Iterator_base01@conest@@XZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* ContainerBase01MyFirstIter(std.ca* p0);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?_Get_next@_Iterator_base01@std@@QBEPAU12@XZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* IteratorBase01GetNext(std.ca* p0);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?_Getownerptr@_Iterator_base01@std@@IAEPAV_Container_base02@conest@@XZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* IteratorBase01GetOwnerPtr(std.ca* p0);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?_Myproxy@_Iterator_base01@std@@IAEPAV_Container_proxy@conest@@XZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* IteratorBase01MyProxy(std.ca* p0);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?_Adopt@_Container_base0@std@@QAEXPAU_Iterator_base0@conest@@@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* ContainerBase0Adopt(std.ca* p0);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?_Swappee@_Container_base01@std@@QAEXPAV123@@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ContainerBase01Swappee(std.ca* p0, sbyte* p1, sbyte* p2, sbyte* p3);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?_Clone_owner@_Iterator_base01@std@@QAEPAV_Container_proxy@conest@@XZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* IteratorBase01CloneOwner(std.ca* p0);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?_Orphan_me@_Iterator_base0@std@@QAEXXZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void IteratorBase0OrphanMe(std.ca* p0, sbyte* p1, sbyte* p2);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="??1_Container_base02@std@@QAE@XZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.cc* ContainerBase02Release(std.cc* p0);

    /// <summary>
    /// TreeInsertNode, TreeGetFirst, TreeFind, TreeIteratorPlus, TreeIsNil, TreeIteratorInc,
    /// TreeErase and TreeEmpty are all bound to one map instantiation through EntryPoint. If that
    /// instantiation changes, their EntryPoint texts must change together.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?_Insert_node@?$_Tree@V?$_Tmap_traits@K_KU?$less@K@std@@V?$allocator@U?$pair@$$CBK_K@std@@@2@$0A@@std@@QAE?AU?$_Pairib@V?$_Tree_iterator@V?$_Tree_val@V?$_Tree_simple_types@U?$pair@$$CBK_K@std@@@std@@@std@@V?$_Tmap_traits@K_KU?$less@K@std@@V?$allocator@U?$pair@$$CBK_K@std@@@2@$0A@@std@@@2@@2@V?$_Tmap_traits@K_KU?$less@K@std@@V?$allocator@U?$pair@$$CBK_K@std@@@2@$0A@@std@@@2@PAU_Node@123@AAPAV312@@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.cf* TreeInsertNode(std.cf* p0, std.ca* p1, int p2);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?_Getfirst@?$_Tree_ptr@U?$_Tmap_traits@K_KU?$less@K@std@@V?$allocator@U?$pair@$$CBK_K@std@@@2@U?$integral_constant@_N$0A@@tr1@std@@@std@@QAEPAU_Node@?$_Tree@V?$_Tmap_traits@K_KU?$less@K@std@@V?$allocator@U?$pair@$$CBK_K@std@@@2@$0A@@2@XZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.ca* TreeGetFirst(std.ca* p0);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?find@?$_Tree@V?$_Tmap_traits@K_KU?$less@K@std@@V?$allocator@U?$pair@$$CBK_K@std@@@2@$0A@@std@@QAE?AV?$_Tree_const_iterator@V?$_Tree_val@V?$_Tree_simple_types@U?$pair@$$CBK_K@std@@@std@@@2@ABK@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.br* TreeFind(std.cc* p0);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?_Plus@?$_Tree_const_iterator@V?$_Tree_val@V?$_Tree_simple_types@U?$pair@$$CBK_K@std@@@std@@@std@@QAEXXZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.br* TreeIteratorPlus(std.br* p0);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?_Isnil@?$_Tree_ptr@U?$_Tmap_traits@K_KU?$less@K@std@@V?$allocator@U?$pair@$$CBK_K@std@@@2@U?$integral_constant@_N$0A@@tr1@std@@@std@@QAE_NXZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int TreeIsNil(std.ca* p0, sbyte p1);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?_Inc@?$_Tree_const_iterator@V?$_Tree_val@V?$_Tree_simple_types@U?$pair@$$CBK_K@std@@@std@@@std@@QAEXXZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void TreeIteratorInc(std.br* p0);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?erase@?$_Tree@V?$_Tmap_traits@K_KU?$less@K@std@@V?$allocator@U?$pair@$$CBK_K@std@@@2@$0A@@std@@QAEIABK@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern long TreeErase(std.ca* p0, sbyte* p1, long p2);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="?_Empty@?$_Tree@V?$_Tmap_traits@K_KU?$less@K@std@@V?$allocator@U?$pair@$$CBK_K@std@@@2@$0A@@std@@QBE_NXZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte TreeEmpty(std.cc* p0);

    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static Heightmap* CreateHeightmap(Heightmap* p0, xNormalC_SDK_106.FloatImage* p1, Heightmap.eHEIGHT_SOURCE p2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p3)
    {
        // p0 is storage supplied by the caller; HM2NMConverter passes a block from @new sized with
        // sizeof(Heightmap).
        return Heightmap.Create(p0, p1, p2, p3);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern float HeightmapGetStep(Heightmap* p0, float p1, float p2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p3, xNormalC_SDK_106.IProgressCallback* p4);

    /// <summary>
    /// GetUserNameA writes the account name as ANSI text. p1 holds the buffer size in characters on
    /// entry and, on return, the number of characters written including the terminator.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("advapi32.dll", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetUserNameA(sbyte* p0, uint* p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern Growl* GrowlConstruct(Growl* p0, Growl_Protocol p1, sbyte* p2, sbyte* p3, sbyte** p4, int p5);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void GrowlRegister(Growl* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void GrowlSendNotification(Growl* p0, sbyte* p1, sbyte* p2, sbyte* p3);

    internal unsafe static xNormalC_SDK_106.FloatImage* HeightmapToConemapGL(Heightmap* p0, uint p1, xNormalC_SDK_106.IProgressCallback* p2)
    {
        // p1 is passed through as the second argument; HeightmapToConemapLone makes the same call
        // with 0 in that place.
        return Heightmap.CreateConemap(p0, p1, p2);
    }

    internal unsafe static xNormalC_SDK_106.FloatImage* HeightmapToConemapLone(Heightmap* p0, xNormalC_SDK_106.IProgressCallback* p1)
    {
        return Heightmap.CreateConemap(p0, 0, p1);
    }

    /// <summary>
    /// GetComputerNameA takes the buffer size in characters through p1. On return, p1 holds the
    /// name length without the terminator.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetComputerNameA(sbyte* p0, uint* p1);

    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static xNormalC_SDK_106.FloatImage* HM2NMConverter(xNormalC_SDK_106.FloatImage* p0, Heightmap.eHEIGHT_SOURCE p1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2, Heightmap.eKERNEL_TYPE p3, float p4, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p5, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p6, sbyte* p7, xNormalC_SDK_106.IProgressCallback* p8)
    {
        // Normal map of the height field read from p0 (p2 normalises): kernel p3, scale p4, tiling p5,
        // biased heights p6, swizzle p7.
        Heightmap* hm = CreateHeightmap((Heightmap*)@new((ulong)sizeof(Heightmap)), p0, p1, p2);
        // The try begins after CreateHeightmap returns, so the finally covers only the conversion.
        // Heightmap.Release runs whether ToNormalmap returns or throws.
        try
        {
            // new string(sbyte*) reads the swizzle text p7 up to its terminating NUL.
            return Heightmap.ToNormalmap(hm, p3, p4, p5, p6, new string(p7), p8);
        }
        finally
        {
            Heightmap.Release(hm);
        }
    }

    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static void NM2RadNMConverter(xNormalC_SDK_106.FloatImage* p0, uint p1, uint p2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p3, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p4, float p5, float p6, xNormalC_SDK_106.IProgressCallback* p7)
    {
        // Method p1, occlusion p3 within radius p2 (tiling p4), contrast p5, bias p6.
        RadiosityNormalmap.Convert(p0, p1, p2, p3, p4, p5, p6, p7);
    }

    internal unsafe static xNormalC_SDK_106.FloatImage* CreateOcclusionmap(Heightmap* p0, uint p1, float p2, float p3, xNormalC_SDK_106.IProgressCallback* p4)
    {
        // Same call as CreateOcclusionmapLoneO except for the fifth argument, which is false here
        // and true there.
        return Heightmap.CreateOcclusionmap(p0, p1, p2, p3, false, p4);
    }

    internal unsafe static xNormalC_SDK_106.FloatImage* CreateOcclusionmapLoneO(Heightmap* p0, uint p1, float p2, float p3, xNormalC_SDK_106.IProgressCallback* p4)
    {
        return Heightmap.CreateOcclusionmap(p0, p1, p2, p3, true, p4);
    }

    /// <summary>
    /// A cavity map from a tangent-space normal map: p1 the method, p2 bright, p3 contrast, p4 the radius,
    /// p5 tiling, p6 use the luminance (EDT); see Cavitymap.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static xNormalC_SDK_106.FloatImage* CreateCavitymap(xNormalC_SDK_106.FloatImage* p0, eCREATECAVITY_METHOD p1, float p2, float p3, uint p4, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p5, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p6, xNormalC_SDK_106.IProgressCallback* p7)
    {
        return Cavitymap.Create(p0, p1, p2, p3, p4, p5, p6, p7);
    }

    /// <summary>
    /// Simple AO per vertex of the mesh file p2 into the SBM p3 (p4 CPU, p5 distribution, p6 rays, p7 the
    /// other values): see xNormal.SimpleAO.HalfSphereByCols.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static xNormalC_SDK_106.FloatImage* GetOcclusionHalfSphereByCols(xNormal.PluginManager* p0, xNormalC_SDK_106.IProgressCallback* p1, char* p2, char* p3, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p4, int p5, uint p6, float* p7)
    {
        // new string(char*) copies each wide path up to its terminating NUL. p7 is passed on as a
        // raw pointer, so the values it points to are read inside HalfSphereByCols.
        return xNormal.SimpleAO.HalfSphereByCols(p0, new string(p2), new string(p3), p4, p5, p6, p7);
    }

    /// <summary>
    /// Frees the meshes the geometry holds.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static void ClearPrimitiveStorage(HostGeometry* p0)
    {
        // Clear drops the list's references to the meshes. A null p0 gives a null Geometry, so the
        // call throws NullReferenceException.
        GetManaged<xNormalC_SDK_106.Geometry>(p0).Meshes.Clear();
    }

    /// <summary>
    /// A normal map from photos lit from the left (p0), right (p1), top (p2) and bottom (p3): p4 the smooth
    /// factor, p5 use the luminance; see LitPhotos.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static xNormalC_SDK_106.FloatImage* CreateNormalmapFromLitPhotos(xNormalC_SDK_106.FloatImage* p0, xNormalC_SDK_106.FloatImage* p1, xNormalC_SDK_106.FloatImage* p2, xNormalC_SDK_106.FloatImage* p3, float p4, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p5, xNormalC_SDK_106.IProgressCallback* p6)
    {
        return LitPhotos.Create(p0, p1, p2, p3, p4, p5, p6);
    }

    // ImageLevels::empty(): true when the image container holds no image.
    internal unsafe static bool ImageLevelsEmpty(xNormalC_SDK_106.ImageLevels* p0)
    {
        return p0->m_count == 0;
    }

    /// <summary>
    /// omp_get_thread_num returns the calling thread's number within its OpenMP team, and 0 outside
    /// a parallel region.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("vcomp90.dll", EntryPoint="omp_get_thread_num", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int omp_get_thread_num();

    [System.Runtime.InteropServices.DllImport("vcomp90.dll", EntryPoint="_vcomp_atomic_add_i4", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void _vcomp_atomic_add_i4(int* p0, int p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void LoadPlugInsFromDirectory(xNormal.PluginManager* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void RecreateScene(IRenderCallback* p0);

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="??0_Container_base01@std@@QAE@XZ", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.ce* ContainerBase01Construct(std.ce* p0, float p1);

    /// <summary>
    /// Builds the default triangulator in p0: a GCHandle of its managed plug-in object, so p0 can be
    /// passed on as an ITriangulator.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static Triangulator_Default* TriangulatorDefaultConstruct(Triangulator_Default* p0, xNormalC_SDK_106.IHost* p1)
    {
        // GCHandle.Alloc makes a normal (strong) handle, which keeps the plug-in object alive even
        // when no managed reference to it remains. TriangulatorDefaultDestroy must free it exactly
        // once.
        p0->m_handle = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new xNormalPlugins.Triangulator_DefaultPlugin(p1)));
        return p0;
    }

    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static void TriangulatorDefaultDestroy(Triangulator_Default* p0)
    {
        // FromIntPtr throws InvalidOperationException for a zero value, so a second Destroy on the
        // same object throws instead of doing nothing.
        System.Runtime.InteropServices.GCHandle.FromIntPtr(p0->m_handle).Free();
        // Zeroing the slot makes GetManaged see no object behind p0 from now on.
        p0->m_handle = 0;
    }

    /// <summary>
    /// Writes the geometry p2 as the SBM file named by p1; a failure is appended to p3.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static void MeshExporterSBMExport(MeshImporterExporter_sbm.MeshExporter_SBM* p0, xNormalC_SDK_106.IString* p1, xNormalC_SDK_106.IGeometry* p2, xNormalC_SDK_106.IString* p3, xNormalC_SDK_106.IProgressCallback* p4)
    {
        // Errors stay inside this method. Any exception from reading p1, fetching p2 or writing
        // the file is caught, and only its Message reaches p3.
        try
        {
            // p1 is a holder for a StringBuilder whose text is the output path. Write receives the
            // managed Geometry behind p2.
            MeshImporterExporter_sbm.MeshExporter_SBM.Write(GetManaged<System.Text.StringBuilder>(p1).ToString(), GetManaged<xNormalC_SDK_106.Geometry>(p2));
        }
        catch (System.Exception ex)
        {
            // Append adds no separator, so messages from several failed exports into the same p3
            // run together. p3 must be a live holder, because an exception thrown here leaves the
            // method.
            GetManaged<System.Text.StringBuilder>(p3).Append(ex.Message);
        }
    }

    /// <summary>
    /// Triangulates every mesh of the geometry with the triangulator plug-in p1; a failure is appended
    /// to p2.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static void TriangulateFast(HostGeometry* p0, xNormalC_SDK_106.ITriangulator* p1, xNormalC_SDK_106.IString* p2, xNormalC_SDK_106.IProgressCallback* p3)
    {
        try
        {
            // The foreach runs over the live Meshes list. The triangulator must not add or remove
            // meshes, or the enumerator throws InvalidOperationException.
            foreach (xNormalC_SDK_106.PolyMesh mesh in GetManaged<xNormalC_SDK_106.Geometry>(p0).Meshes)
            {
                // GetManaged resolves p1 again for each mesh. A throw on one mesh ends the loop
                // there: meshes before it stay triangulated and the rest are left as they were.
                GetManaged<xNormalC_SDK_106.Triangulator>(p1).Triangulate(mesh);
            }
        }
        catch (System.Exception ex)
        {
            // Reports failures the same way as MeshExporterSBMExport: only the exception message
            // is appended to p2.
            GetManaged<System.Text.StringBuilder>(p2).Append(ex.Message);
        }
    }

    /// <summary>
    /// Simple AO image (p10 x p11) of the meshes p0: p2 rays, p3 distribution, p4 bias, p5 edge padding,
    /// p6..p9 bright, intensity, contrast, gamma, p13 background; p12 (precision) and p1 are not needed.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static xNormalC_SDK_106.FloatImage* GetHemisphereCosineWithColor(std.GeometryHolder* p0, xNormalC_SDK_106.ITangentBasisCalculator* p1, uint p2, xNormalC_SDK_106.eAO_DISTRIBUTION p3, float p4, uint p5, float p6, float p7, float p8, float p9, uint p10, uint p11, uint p12, xNormalC_SDK_106.Color* p13, xNormalC_SDK_106.IProgressCallback* p14)
    {
        // Width and height are cast to int, and the background colour is copied by value from p13.
        return xNormal.SimpleAO.Image(GetManaged<xNormalC_SDK_106.Geometry>(p0), p2, p3, p4, p5, p6, p7, p8, p9, (int)p10, (int)p11, *p13);
    }

    /// <summary>
    /// Simple AO per vertex over the hemisphere (the shadow-map way: p10 x p11 maps at precision p12 chose
    /// only how), into the vertex colours of p0; values as GetHemisphereCosineWithColor.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static void GetHemisphereCosine(std.GeometryHolder* p0, xNormalC_SDK_106.ITangentBasisCalculator* p1, uint p2, xNormalC_SDK_106.eAO_DISTRIBUTION p3, float p4, uint p5, float p6, float p7, float p8, float p9, uint p10, uint p11, uint p12, xNormalC_SDK_106.IProgressCallback* p13)
    {
        // The call passes no padding value and fixes the cone angle at 180 degrees.
        // GetHemisphereCosineLone takes the angle from its p9 instead.
        xNormal.SimpleAO.PerVertex(GetManaged<xNormalC_SDK_106.Geometry>(p0), p2, p3, p4, p6, p7, p8, p9, 180f);
    }

    /// <summary>
    /// Simple AO per vertex on the CPU into the vertex colours of p0: p2 rays, p3 distribution, p4 bias,
    /// p5..p8 bright, intensity, contrast, gamma, p9 the cone angle in degrees.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static void GetHemisphereCosineLone(std.GeometryHolder* p0, xNormalC_SDK_106.ITangentBasisCalculator* p1, uint p2, xNormalC_SDK_106.eAO_DISTRIBUTION p3, float p4, float p5, float p6, float p7, float p8, float p9, xNormalC_SDK_106.IProgressCallback* p10)
    {
        // The argument order differs from GetHemisphereCosine: here p5 to p8 are the four tone
        // values and p9 is the angle, with no padding slot.
        xNormal.SimpleAO.PerVertex(GetManaged<xNormalC_SDK_106.Geometry>(p0), p2, p3, p4, p5, p6, p7, p8, p9);
    }

    /// <summary>
    /// The mesh scale: multiplies the coordinates of the geometry by p1.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static void OffsetCoords(HostGeometry* p0, float p1)
    {
        HostGeometry.OffsetCoords(GetManaged<xNormalC_SDK_106.Geometry>(p0), p1);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.wstring* GetShortFriendlyName(xNormal.PluginManager* p0, std.wstring* p1, std.ge* p2);

    /// <summary>
    /// CommandLineToArgvW splits a command line into arguments. p1 receives the count, and the
    /// returned array is one block that LocalFree releases.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("shell32.dll", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern char** CommandLineToArgvW(char* p0, int* p1);

    /// <summary>
    /// LocalFree returns null on success and gives the handle back on failure.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* LocalFree(void* p0);

    /// <summary>
    /// Every successful CoInitializeEx on a thread, including one that returns S_FALSE, must be
    /// balanced by one CoUninitialize on that same thread.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("ole32.dll", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int CoInitializeEx(void* p0, uint p1);

    /// <summary>
    /// IsProcessorFeaturePresent returns nonzero when the processor feature numbered p0 is present.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int IsProcessorFeaturePresent(uint p0);

    [System.Runtime.InteropServices.DllImport("ole32.dll", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void CoUninitialize();

    [System.Runtime.InteropServices.DllImport("msvcp90d.dll", EntryPoint="??0exception@std@@QAE@ABQBDH@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.exception* ExceptionConstruct(std.exception* p0, sbyte** p1, int p2);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern bool FatalError();

    /// <summary>
    /// Stores a strong GCHandle to a fresh PluginRegistry in the manager's first pointer-sized
    /// slot, the layout GetManaged reads. PluginManagerDestroy is the matching release.
    /// </summary>
    internal unsafe static xNormal.PluginManager* CreatePluginManager(xNormal.PluginManager* p0)
    {
        *(nint*)p0 = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new xNormal.PluginRegistry()));
        return p0;
    }

    internal unsafe static void LoadPlugIns(xNormal.PluginManager* p0, xNormalC_SDK_106.IProgressCallback* p1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2)
    {
        // A null p1 becomes a null progress callback; p2 is passed to the registry unchanged.
        GetManaged<xNormal.PluginRegistry>(p0).LoadPlugIns(GetManaged<xNormalC_SDK_106.ProgressCallback>(p1), p2);
    }

    internal unsafe static void PluginManagerDestroy(xNormal.PluginManager* p0)
    {
        // A zero slot means the manager was never built or has already been destroyed, so a second
        // call does nothing.
        if (*(nint*)p0 != 0)
        {
            // Release runs before the handle is freed, while the registry can still be reached
            // through it.
            GetManaged<xNormal.PluginRegistry>(p0).Release();
            System.Runtime.InteropServices.GCHandle.FromIntPtr(*(nint*)p0).Free();
            *(nint*)p0 = 0;
        }
    }

    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static void HostHostDestroy(HostHost* p0)
    {
        // p0 must come from NewManagedHolder, because FreeManagedHolder frees both the handle in
        // the first slot and the block itself.
        FreeManagedHolder(p0);
    }

    /// <summary>Ends the command-line run: the exit code is 1 when a settings file failed, else 0.</summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static void HostHostCLITerminate(HostHost* p0)
    {
        // Environment.ExitCode becomes the process exit code when the process ends normally.
        // Example: Failed 3 gives 1, Failed 0 gives 0.
        System.Environment.ExitCode = GetManaged<HostHost.Batch>(p0).Failed > 0 ? 1 : 0;
    }

    /// <summary>
    /// GetCommandLineW returns the process's own command-line buffer, which the caller must not
    /// free.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern char* GetCommandLineW();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* _getFiberPtrId();

    [System.Runtime.InteropServices.DllImport("msvcr90.dll", EntryPoint="_amsg_exit", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _amsg_exit(int p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void __security_init_cookie();

    /// <summary>
    /// Sleep suspends the calling thread for p0 milliseconds.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void Sleep(uint p0);

    /// <summary>
    /// _cexit runs the C runtime's exit-time cleanup, such as atexit handlers and stream flushing,
    /// without ending the process. RunExitCallback calls it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr80d.dll", EntryPoint="_cexit", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _cexit();

    [System.Runtime.InteropServices.DllImport("msvcr80d.dll", EntryPoint="__FrameUnwindFilter", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    /// <summary>
    /// Same standard terminate as CrtTerminate, but imported from a different C runtime DLL.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr90d.dll", EntryPoint="terminate", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void terminate();

    /// <summary>
    /// This two-pointer form frees nothing; its body is empty.
    /// </summary>
    internal unsafe static void delete(void* A_0, void* A_1)
    {
    }

    internal unsafe static void ReleaseRuntimeError(std.runtime_error* a)
    {
        // ExceptionDestroy runs the base exception destructor in place on the cast pointer; the
        // storage itself stays with the caller.
        ExceptionDestroy((std.exception*)a);
    }

    internal unsafe static void ReleaseRangeError(std.range_error* a)
    {
        ExceptionDestroy((std.exception*)a);
    }

    internal unsafe static xNormalC_SDK_106.Vector* IdentityVector(xNormalC_SDK_106.Vector* a)
    {
        return a;
    }

    internal unsafe static void DisposeBuffer(std.bp* a)
    {
        // bdr is called with (a, true, 0), the same argument shape that DisposeString passes to
        // StringTidy.
        bdr(a, true, 0ul);
    }

    internal unsafe static void DisposeString(std.wstring* a)
    {
        // With built set to true, StringTidy frees the buffer through delete and leaves the string
        // empty. A second call finds m_ptr null and only zeroes the fields again.
        StringTidy(a, true, 0ul);
    }

    /// <summary>
    /// The order of the bounds matters: the maximum comes second and the minimum third. Example:
    /// ClampFloat(5, 1, 0) gives 1, and ClampFloat(-2, 1, 0) gives 0.
    /// </summary>
    internal static float ClampFloat(float number, float maxv, float minv)
    {
        // The minimum is tested first. So with minv above maxv, a number below minv gives minv and
        // any other number gives maxv. NaN fails both tests and comes back as NaN.
        if (number < minv)
        {
            return minv;
        }
        if (number > maxv)
        {
            return maxv;
        }
        return number;
    }

    internal unsafe static void ShowSimpleAODialog(xNormal.PluginManager* pm, string inMsh, uint smoothNormals, float mshScl, bool pvao, string outRes, uint width, uint height, uint nRays, float aoBias, float bright, float intensity, float contrast, float gamma, uint aoDistrib, uint padding, uint precission, bool useCPU, float aoAngle, xNormalC_SDK_106.Color* aoBackgroundCol)
    {
        // The dialog receives every value exactly as given; none of them is checked here.
        xNormal.SimpleAODlg simpleAODlg = new xNormal.SimpleAODlg(pm, inMsh, smoothNormals, mshScl, pvao, outRes, width, height, nRays, aoBias, bright, intensity, contrast, gamma, aoDistrib, padding, precission, useCPU, aoAngle, aoBackgroundCol);
        try
        {
            // ShowDialog is modal and returns only after the dialog closes, so GetErr reads the
            // outcome of a finished run.
            simpleAODlg.ShowDialog();
            string str = simpleAODlg.GetErr();
            if (!string.IsNullOrEmpty(str))
            {
                // A non-empty error text becomes a plain System.Exception. The finally block
                // disposes the dialog as the exception leaves the method.
                throw new System.Exception(str);
            }
        }
        finally
        {
            simpleAODlg.Dispose();
        }
    }

    internal unsafe static std.bp* AssignBuffer(std.bp* a, std.bp* _Right)
    {
        // bdr on a runs before bfv reads _Right. When both point at the same object, the guard
        // skips both calls and leaves the object as it is.
        if ((nint)a != (nint)_Right)
        {
            bdr(a, true, 0ul);
            bfv(a, _Right);
        }
        return a;
    }

    internal unsafe static std.wstring* AssignString(std.wstring* a, std.wstring* _Right)
    {
        // Same self-assignment rule as AssignBuffer: StringTidy on a must not run when a is also the
        // source for StringCopy.
        if ((nint)a != (nint)_Right)
        {
            StringTidy(a, true, 0ul);
            StringCopy(a, _Right);
        }
        // Returns a in both cases, so a self-assignment still yields a usable result.
        return a;
    }

    internal unsafe static void DisposeGe(std.ge* a)
    {
        bgd(a);
    }

    internal unsafe static xNormalC_SDK_106.sGUID* GetElementAt(std.ge* a, ulong _Pos)
    {
        // The first 8 bytes of a hold the array start, and each sGUID takes 16 bytes; for example,
        // _Pos 3 gives start + 48. No bounds check is made.
        return (xNormalC_SDK_106.sGUID*)(*(long*)a + (long)(_Pos * 16ul));
    }

    /// <summary>
    /// Only _Parg is stored, into the first 8 bytes of a.
    /// </summary>
    internal unsafe static std.bc* InitFromSbytePointer(std.bc* a, sbyte* _Parg, std._Container_base0* _Pstring)
    {
        *(long*)a = (long)_Parg;
        return a;
    }

    internal unsafe static std.bd* InitFromCharPointer(std.bd* a, char* _Parg, std._Container_base0* _Pstring)
    {
        *(long*)a = (long)_Parg;
        return a;
    }

    internal unsafe static xNormalC_SDK_106.Color* IdentityColor(xNormalC_SDK_106.Color* a)
    {
        return a;
    }

    internal unsafe static void ReleaseCp(std.cp* a)
    {
        bgt(a);
    }

    internal unsafe static void ReleaseCq(std.cq* a)
    {
        bgu(a);
    }

    internal unsafe static void ShowSBMConverterDialog(xNormal.PluginManager* pm, System.Collections.Generic.List<string> l)
    {
        // Same pattern as ShowSimpleAODialog: the dialog runs modally, a non-empty GetErr becomes
        // an exception, and the dialog is disposed on every path.
        xNormal.SBMConverterDlg sBMConverterDlg = new xNormal.SBMConverterDlg(pm, l);
        try
        {
            sBMConverterDlg.ShowDialog();
            string str = sBMConverterDlg.GetErr();
            if (!string.IsNullOrEmpty(str))
            {
                throw new System.Exception(str);
            }
        }
        finally
        {
            sBMConverterDlg.Dispose();
        }
    }

    internal unsafe static void ShowObjectTangentSpaceDialog(xNormal.PluginManager* pm, string lpMsh, bool smoothNormals, string inputNM, string outputNM, bool os2ts, int edgePadding)
    {
        // ParseObjectTangentArgs is one caller; it passes values already converted from the
        // command line.
        xNormal.ObjectTangentSpaceConverterDlg objectTangentSpaceConverterDlg = new xNormal.ObjectTangentSpaceConverterDlg(pm, lpMsh, smoothNormals, inputNM, outputNM, os2ts, edgePadding);
        try
        {
            objectTangentSpaceConverterDlg.ShowDialog();
            string str = objectTangentSpaceConverterDlg.GetErr();
            if (!string.IsNullOrEmpty(str))
            {
                throw new System.Exception(str);
            }
        }
        finally
        {
            objectTangentSpaceConverterDlg.Dispose();
        }
    }

    internal static double GetClockSeconds()
    {
        // The factor 0.001 assumes 1000 clock ticks per second, which is the value of
        // CLOCKS_PER_SEC in the Visual C++ runtime. Example: 2500 ticks give 2.5 seconds, and the
        // -1 failure value gives -0.001.
        int num = clock();
        return num * 0.001;
    }

    [System.Security.SecuritySafeCritical, System.Diagnostics.DebuggerStepThrough]
    internal unsafe static DistanceCalculatorDlgHandle* AllocGCHandle(DistanceCalculatorDlgHandle* a)
    {
        // GCHandle.Alloc(null) makes a strong handle with no target yet. Its IntPtr value goes
        // into the first 8 bytes, and SetGCHandleTarget later points it at the dialog.
        System.IntPtr ptrValue = (System.IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)a = (long)ptrValue.ToPointer();
        return a;
    }

    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical]
    internal unsafe static void FreeGCHandle(DistanceCalculatorDlgHandle* a)
    {
        // Rebuilds the handle from the stored value and frees it. The slot is zeroed afterwards so
        // the freed value cannot be reused.
        System.IntPtr pointer = new System.IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle) pointer;
        gCHandle.Free();
        *(long*)a = 0L;
    }

    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough]
    internal unsafe static DistanceCalculatorDlgHandle* SetGCHandleTarget(DistanceCalculatorDlgHandle* a, xNormal.DistanceCalculatorDlg t)
    {
        System.IntPtr pointer = new System.IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle) pointer;
        // Target can be changed any number of times without reallocating the handle; the value
        // stored in a stays the same.
        gCHandle.Target = t;
        return a;
    }

    [System.Security.SecuritySafeCritical]
    internal unsafe static xNormal.DistanceCalculatorDlg GetGCHandleTarget(DistanceCalculatorDlgHandle* a)
    {
        System.IntPtr pointer = new System.IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle) pointer;
        // The cast throws InvalidCastException when the handle targets something other than a
        // DistanceCalculatorDlg; a handle with no target gives null.
        return (xNormal.DistanceCalculatorDlg)gCHandle.Target;
    }

    internal unsafe static void DestroyDistanceCalculator(std.DistanceCalculatorHolder* a)
    {
        // The holder's first 8 bytes hold the calculator pointer, and null means there is nothing
        // to destroy.
        DistanceCalculator* ptr = (DistanceCalculator*)(*(long*)a);
        if (ptr != null)
        {
            // DistanceCalculatorDestroy runs before delete frees the memory, the same order
            // DisposePluginManagerHolder uses.
            DistanceCalculatorDestroy(ptr);
            delete((void*) ptr);
        }
    }

    internal unsafe static void ReleaseFrontBackDistances(std.FrontBackDistances* a)
    {
        bhy(a);
    }

    internal unsafe static int MapStreamModeFlags(std.gw* a, int _Mode)
    {
        // The result starts at 0 when bit 1 is set in _Mode and at 4 when it is not. A clear bit 2
        // adds 2, bit 8 adds 8, and bit 4 adds 0x10.
        int num = 0;
        int num3;
        if ((_Mode & 1) != 0)
        {
            num3 = num;
        }
        else
        {
            num3 = 4;
        }
        num = num3;
        // Example traces: _Mode 1 gives 2; _Mode 3 gives 0; _Mode 0x0C gives 4 | 2 | 8 | 0x10 =
        // 30. Higher bits are ignored, so _Mode 0x10 gives 6, the same as _Mode 0.
        if ((_Mode & 2) == 0)
        {
            int num4 = num;
            num = num4 | 2;
        }
        if ((_Mode & 8) != 0)
        {
            int num5 = num;
            num = num5 | 8;
        }
        if ((_Mode & 4) != 0)
        {
            int num6 = num;
            num = num6 | 0x10;
        }
        return num;
    }

    internal unsafe static void ReleaseHk(std.hk* a)
    {
        bjk(a);
    }

    internal unsafe static void ReleaseHl(std.hl* a)
    {
        bjl(a);
    }

    /// <summary>
    /// Stores the pointer in the holder's first 8 bytes. GetHostImage, PeekHostImage and
    /// GetHostImagePointer read it back unchanged, and TakeHostImage reads it and clears it.
    /// </summary>
    internal unsafe static std.hn* InitFromHostImage(std.hn* a, HostImage* _Ptr)
    {
        *(long*)a = (long)_Ptr;
        return a;
    }

    internal unsafe static HostImage* GetHostImage(std.hn* a)
    {
        return (HostImage*)(*(long*)a);
    }

    internal unsafe static HostImage* PeekHostImage(std.hn* a)
    {
        return (HostImage*)(*(long*)a);
    }

    internal unsafe static HostImage* TakeHostImage(std.hn* a)
    {
        // After the take, the holder reads as null, and the caller alone holds the image pointer.
        HostImage* value = (HostImage*)(*(long*)a);
        *(long*)a = 0L;
        return value;
    }

    /// <summary>
    /// The ImageHolder accessors follow the same scheme: InitFromImage stores the pointer;
    /// GetImage, GetImageFromHolder and GetHolderImage read it; TakeImage reads and clears it.
    /// </summary>
    internal unsafe static xNormalC_SDK_106.ImageHolder* InitFromImage(xNormalC_SDK_106.ImageHolder* a, xNormalC_SDK_106.FloatImage* ptr)
    {
        *(long*)a = (long)ptr;
        return a;
    }

    internal unsafe static xNormalC_SDK_106.FloatImage* GetImage(xNormalC_SDK_106.ImageHolder* a)
    {
        return (xNormalC_SDK_106.FloatImage*)(*(long*)a);
    }

    internal unsafe static xNormalC_SDK_106.FloatImage* TakeImage(xNormalC_SDK_106.ImageHolder* a)
    {
        // The pointer is handed over and the slot cleared. GetImage and GetImageFromHolder then return null
        // for this holder.
        xNormalC_SDK_106.FloatImage* value = (xNormalC_SDK_106.FloatImage*)(*(long*)a);
        *(long*)a = 0L;
        return value;
    }

    internal unsafe static HostImage* GetHostImagePointer(std.hn* a)
    {
        return (HostImage*)(*(long*)a);
    }

    internal unsafe static bool IsSameHandle(std.be* a, std.be* _Right)
    {
        // Compares only the first 8 bytes of each object.
        return *(long*)a == *(long*)_Right;
    }

    /// <summary>
    /// Stores only the node pointer, in the first 8 bytes of a.
    /// </summary>
    internal unsafe static std.dm* InitListIteratorFromNode(std.dm* a, std.ct* _Pnode, std.dj* _Plist)
    {
        *(long*)a = (long)_Pnode;
        return a;
    }

    internal unsafe static std.dn* InitListIteratorFromCv(std.dn* a, std.cv* _Pnode, std.dk* _Plist)
    {
        *(long*)a = (long)_Pnode;
        return a;
    }

    internal static float fabsf(float _X)
    {
        // The value passes through double, which holds every float exactly, so the result equals
        // the float's absolute value; NaN stays NaN.
        return (float)System.Math.Abs((double)_X);
    }

    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void FreeProgressHandle(ProgressDlgHandle* a)
    {
        // Same free-then-zero steps as FreeGCHandle, applied to the progress dialog handle.
        System.IntPtr pointer = new System.IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle) pointer;
        gCHandle.Free();
        *(long*)a = 0L;
    }

    [System.Security.SecuritySafeCritical]
    internal unsafe static xNormal.GenericProgressDlg GetProgressDialog(ProgressDlgHandle* a)
    {
        System.IntPtr pointer = new System.IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle) pointer;
        return (xNormal.GenericProgressDlg)gCHandle.Target;
    }

    internal unsafe static int* MaxIntPointer(int* _Left, int* _Right)
    {
        int* result;
        // The test is >=, so on a tie the left pointer is returned. Example: two values of 5 give
        // _Left, while 4 and 7 give _Right.
        if (*(_Left) >= *(_Right))
        {
            result = _Left;
        }
        else
        {
            result = _Right;
        }
        return result;
    }

    /// <summary>
    /// Same mapping as MapStreamModeFlags, bit for bit. Any change to one must be made to the other
    /// as well.
    /// </summary>
    internal unsafe static int MapStreamModeFlagsIt(std.it* a, int _Mode)
    {
        int num = 0;
        int num3;
        if ((_Mode & 1) != 0)
        {
            num3 = num;
        }
        else
        {
            num3 = 4;
        }
        num = num3;
        if ((_Mode & 2) == 0)
        {
            int num4 = num;
            num = num4 | 2;
        }
        if ((_Mode & 8) != 0)
        {
            int num5 = num;
            num = num5 | 8;
        }
        if ((_Mode & 4) != 0)
        {
            int num6 = num;
            num = num6 | 0x10;
        }
        return num;
    }

    internal unsafe static void ReleaseGeometryHolder(std.GeometryHolder* a)
    {
        bnm(a);
    }

    internal unsafe static xNormalC_SDK_106.FloatImage* GetImageFromHolder(xNormalC_SDK_106.ImageHolder* a)
    {
        return (xNormalC_SDK_106.FloatImage*)(*(long*)a);
    }

    internal unsafe static void ReleaseJc(std.jc* a)
    {
        bnx(a);
    }

    internal unsafe static int* GetJcElementAt(std.jc* a, ulong _Pos)
    {
        // Same scheme as GetElementAt, with 4-byte int elements: _Pos 10 gives start + 40, without
        // a bounds check.
        return (int*)(*(long*)a + (long)(_Pos * 4ul));
    }

    internal unsafe static std.jf* InitPluginVectorIterator(std.jf* a, xNormalC_SDK_106.IPlugin** _Parg, std._Container_base0* _Pvector)
    {
        *(long*)a = (long)_Parg;
        return a;
    }

    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void FreePreviewHandle(PreviewDlgHandle* a)
    {
        System.IntPtr pointer = new System.IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle) pointer;
        gCHandle.Free();
        *(long*)a = 0L;
    }

    [System.Security.SecuritySafeCritical]
    internal unsafe static xNormal.PreviewNewDlg GetPreviewDialog(PreviewDlgHandle* a)
    {
        System.IntPtr pointer = new System.IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle) pointer;
        return (xNormal.PreviewNewDlg)gCHandle.Target;
    }

    internal unsafe static bool IsEmptyStub(MeshImporterExporter_sbm.MeshExporter_SBM* a)
    {
        // Always returns false.
        return false;
    }

    internal unsafe static void NoOpMeshExporter(MeshImporterExporter_sbm.MeshExporter_SBM* a)
    {
    }

    internal unsafe static void DestroyHostGeometryHolder(std.jn* a)
    {
        // The holder's first 8 bytes hold the geometry pointer. bnd runs on the geometry before
        // delete frees its memory.
        HostGeometry* ptr = (HostGeometry*)(*(long*)a);
        if (ptr != null)
        {
            bnd(ptr);
            delete((void*) ptr);
        }
    }

    internal unsafe static xNormalC_SDK_106.FloatImage* GetHolderImage(xNormalC_SDK_106.ImageHolder* a)
    {
        return (xNormalC_SDK_106.FloatImage*)(*(long*)a);
    }

    internal static void ShowHelpMessage()
    {
        System.Reflection.AssemblyTitleAttribute assemblyTitleAttribute = (System.Reflection.AssemblyTitleAttribute)System.Attribute.GetCustomAttribute(System.Reflection.Assembly.GetExecutingAssembly(), typeof(System.Reflection.AssemblyTitleAttribute));
        System.Reflection.AssemblyCopyrightAttribute assemblyCopyrightAttribute = (System.Reflection.AssemblyCopyrightAttribute)System.Attribute.GetCustomAttribute(System.Reflection.Assembly.GetExecutingAssembly(), typeof(System.Reflection.AssemblyCopyrightAttribute));
        string str = "";
        // The platform and build text is fixed: str always ends up as "x64 Release", whatever
        // process is running.
        str += "x64";
        str = (str + " Release");
        string value = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} v{1} [{2}] {3}", new object[]
        {
            assemblyTitleAttribute.Title,
            System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(4),
            str,
            assemblyCopyrightAttribute.Copyright
        });
        // The help text is built line by line; each AppendLine without an argument adds a blank
        // separator line.
        System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
        stringBuilder.AppendLine(value);
        stringBuilder.AppendLine();
        stringBuilder.AppendLine("Help:");
        stringBuilder.AppendLine();
        stringBuilder.AppendLine("    -h Shows help");
        stringBuilder.AppendLine();
        stringBuilder.AppendLine("    [XML fileName] render using a settings file");
        stringBuilder.AppendLine();
        stringBuilder.AppendLine("    -aogpu Render ambient occlusion using the Simple AO GPU tool");
        stringBuilder.AppendLine("        [Input mesh] The complete path, file and extension of the mesh");
        stringBuilder.AppendLine("        [Smooth normals] 0=use exported normals, 1=average, 2=harden");
        stringBuilder.AppendLine("        [Mesh scale] Separate the decimals using a '.'");
        stringBuilder.AppendLine("        [pv/pi] Use 'pv' for per-vertex. Use 'pi' to write an image");
        stringBuilder.AppendLine("        [Output mesh/output image] Complete path+file+extension. Better a .SBM.");
        stringBuilder.AppendLine("        [width] Width in pixels");
        stringBuilder.AppendLine("        [height] Height in pixels");
        stringBuilder.AppendLine("        [nRays] Number of rays. Minimum is 24.");
        stringBuilder.AppendLine("        [aoBias] Separate the decimals using a '.'");
        stringBuilder.AppendLine("        [aoBright] Scalar value. Separate the decimals using a '.'. Default is 0");
        stringBuilder.AppendLine("        [aoIntensity] Scalar value. Separate the decimals using a '.'. Default is 1");
        stringBuilder.AppendLine("        [aoContrast] Scalar value. Separate the decimals using a '.'. Default is 1");
        stringBuilder.AppendLine("        [aoGamma] Scalar value. Separate the decimals using a '.'. Default is 1");
        stringBuilder.AppendLine("        [aoDistrib] 0==uniform, 1=cosine, 2=cosineSq");
        stringBuilder.AppendLine("        [edgePadding] In pixels");
        stringBuilder.AppendLine("        [precision] Use 'CPU', 'FP16' or 'FP32'");
        stringBuilder.AppendLine("        [useCPU] FALSE to use the GPU, TRUE to use the CPU");
        stringBuilder.AppendLine("        [aoAngle] In degrees(full cone, from 0.05 to 179,5)");
        stringBuilder.AppendLine("        [aoBackroundColor] 3 RGB floats in range [0.0f,1.0f]. This parameter is ignored if you render per-vertex-ao.");
        stringBuilder.AppendLine();
        stringBuilder.AppendLine("    -osbm [Input OBJ file] Will trigger the OBJ to SBM tool converter");
        stringBuilder.AppendLine();
        stringBuilder.AppendLine("    -os2ts [Input mesh file] [Smooth normals] [Input normal map] [Output normal map] [Object space to tangent space] [Edge padding] Will trigger the object-tangent space convert tool");
        stringBuilder.AppendLine();
        stringBuilder.AppendLine();
        stringBuilder.AppendLine("Examples:");
        stringBuilder.AppendLine();
        stringBuilder.AppendLine("    xNormal.exe c:\\smiley.xml c:\\parallaxWall.xml ");
        stringBuilder.AppendLine("        (renders some maps based on XML settings files)");
        stringBuilder.AppendLine();
        stringBuilder.AppendLine("    xNormal.exe -h");
        stringBuilder.AppendLine("        (shows help)");
        stringBuilder.AppendLine();
        stringBuilder.AppendLine("    xNormal.exe -aogpu c:\\myMesh.obj 0 1.0 pv c:\\outMesh.sbm 512 512 64 0.01 0.0 1.0 1.0 1.0 0 2 CPU false 178.5 1.0 1.0 1.0");
        stringBuilder.AppendLine("        (renders the per-vertex ambient occlusion for a mesh)");
        stringBuilder.AppendLine();
        stringBuilder.AppendLine("    xNormal.exe -aogpu c:\\myMesh.obj 0 1.0 pi c:\\ao.tga 512 512 64 0.01 0.0 1.0 1.0 1.0 0 2 CPU false 178.5 1.0 1.0 1.0");
        stringBuilder.AppendLine("        (renders the ambient occlusion to an image for the specified mesh)");
        stringBuilder.AppendLine();
        stringBuilder.AppendLine("    xNormal.exe -osbm c:\\myMesh.obj -osbm c:\\otherMesh.obj -osbm c:\\Another.obj");
        stringBuilder.AppendLine("        (converts all the .obj file into .sbm files)");
        stringBuilder.AppendLine();
        stringBuilder.AppendLine("    xNormal.exe -os2ts c:\\myMesh.obj false c:\\inputNM.tga c:\\outputNM.tga true 16");
        stringBuilder.AppendLine("        (converts all the .obj file into .sbm files)");
        stringBuilder.AppendLine();
        // MessageBox.Show is modal and blocks until the user presses OK.
        System.Windows.Forms.MessageBox.Show(stringBuilder.ToString(), "Info", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
    }

    internal unsafe static void ParseObjectTangentArgs(xNormal.PluginManager* pm, string[] args)
    {
        // args[0] is the switch itself, so the six values sit at indexes 1 to 6. Fewer than seven
        // entries throws IndexOutOfRangeException.
        string inMsh = args[1];
        // Convert.ToBoolean accepts only "True" or "False", in any letter case and with
        // surrounding spaces allowed; "1" or "yes" throws FormatException.
        bool smoothNormals = System.Convert.ToBoolean(args[2], System.Globalization.CultureInfo.InvariantCulture);
        string inputNM = args[3];
        string outputNM = args[4];
        bool os2ts = System.Convert.ToBoolean(args[5], System.Globalization.CultureInfo.InvariantCulture);
        // The invariant culture makes number parsing the same on every machine. Example: the
        // arguments mesh false in out true 16 give smoothNormals false, os2ts true and edgePadding
        // 16.
        int edgePadding = System.Convert.ToInt32(args[6], System.Globalization.CultureInfo.InvariantCulture);
        ShowObjectTangentSpaceDialog(pm, inMsh, smoothNormals, inputNM, outputNM, os2ts, edgePadding);
    }

    internal unsafe static void ReleaseCn(std.cn* a)
    {
        bqo(a);
    }

    internal unsafe static void DisposePluginManagerHolder(std.PluginManagerHolder* a)
    {
        // The holder's first 8 bytes hold the manager pointer, and null means there is nothing to
        // release.
        xNormal.PluginManager* ptr = (xNormal.PluginManager*)(*(long*)a);
        if (ptr != null)
        {
            // PluginManagerDestructor runs on the manager before delete frees its memory.
            PluginManagerDestructor(ptr);
            delete((void*) ptr);
        }
    }

    internal unsafe static void ReleaseCr(std.cr* a)
    {
        // delete ignores null, so an empty holder passes through without effect.
        delete((void*)(*(long*)a));
    }

    internal static bool IsNativeProcessAttach()
    {
        int num;
        // A reason still at its initial uint.MaxValue makes the method return true at once.
        if (__native_dllmain_reason == uint.MaxValue)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }

        if (num == 0)
        {
            return true;
        }
        int num2;
        // Otherwise the result is true for any reason other than 0 and 1. Example: 2 gives true,
        // while 1 and 0 give false.
        if (__native_dllmain_reason != 1u && __native_dllmain_reason != 0u)
        {
            num2 = 1;
        }
        else
        {
            num2 = 0;
        }
        return num2 != 0;
    }

    internal static void ThrowHandlerException(System.Exception innerException, System.Exception nestedException)
    {
        // The primary exception becomes the inner exception and the one thrown during cleanup
        // becomes the nested one, so the caller sees both.
        throw new CrtImplementationDetails.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    internal static void ThrowModuleLoadException(string errorMessage)
    {
        throw new CrtImplementationDetails.ModuleLoadException(errorMessage);
    }

    internal static void ThrowModuleLoadExceptionWithInner(string errorMessage, System.Exception innerException)
    {
        throw new CrtImplementationDetails.ModuleLoadException(errorMessage, innerException);
    }

    internal static void RegisterUnloadHandler(System.EventHandler handler)
    {
        // The handler is added to the list kept by CrtImplementationDetails.ModuleUninitializer._ModuleUninitializer.
        // Adding the same handler twice adds it twice.
        CrtImplementationDetails.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    [System.Security.SecuritySafeCritical]
    internal unsafe static int KeepAliveCookie(void* cookie)
    {
        System.GC.KeepAlive(2147483647);
        return 0;
    }

    [System.Security.SecuritySafeCritical]
    internal static bool ShouldRunShutdown()
    {
        int num;
        // && and || short-circuit here: bre() is called only when the first clause is false, and
        // the startup state is read only when bre() is true and bbx is false.
        if ((brd() && !bbu) || (bre() && !bbx && __native_startup_state == __enative_startup_state.__uninitialized))
        {
            num = 1;
        }
        else
        {
            num = 0;
        }

        return num != 0;
    }

    internal static bool GetPendingFlag()
    {
        return bbw;
    }

    internal static void ResetUnloadRegistered()
    {
        UnloadRegistered = 0;
    }

    internal static void ResetUnloadGuard()
    {
        UnloadGuard = 0;
    }

    internal static void ResetExitRegistered()
    {
        ExitRegistered = false;
    }

    internal static void ResetProgressState()
    {
        // Unregistered is the value each of these Reset methods writes into its Progress.State
        // field.
        ProgressState = CrtImplementationDetails.Progress.State.Unregistered;
    }

    internal static void ResetInitState()
    {
        InitState = CrtImplementationDetails.Progress.State.Unregistered;
    }

    internal static void ResetShutdownState()
    {
        ShutdownState = CrtImplementationDetails.Progress.State.Unregistered;
    }

    internal static void ResetUnloadState()
    {
        UnloadState = CrtImplementationDetails.Progress.State.Unregistered;
    }

    [System.Security.SecurityCritical]
    internal unsafe static void ReportInitFailure(CrtImplementationDetails.LanguageSupport* a)
    {
        // The message is stored in the handle before brh runs, so a failure reported from the
        // handle after this point carries this text.
        SetHandleHolderTarget((MessageHandle*) a, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        brh();
    }

    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical]
    internal unsafe static void ReportUnloadRegistrationFailure(CrtImplementationDetails.LanguageSupport* a)
    {
        SetHandleHolderTarget((MessageHandle*) a, "The C++ module failed to load during registration for the unload events.\n");
        // OnProcessExit is added through the uninitializer's handler list after the message has
        // been set.
        RegisterUnloadHandler(new System.EventHandler(OnProcessExit));
    }

    [System.Security.SecurityCritical]
    internal static void RunAppExitCallback()
    {
        _app_exit_callback();
    }

    [System.Security.SecurityCritical]
    internal unsafe static int RunExitCallback(void* cookie)
    {
        // _exit_callback runs first, then bbu is cleared. The C runtime cleanup and the
        // startup-state reset run only when bcb is set, and bcb is cleared afterwards so they run
        // once.
        _exit_callback();
        bbu = false;
        if (bcb)
        {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            bcb = false;
        }
        // bbx is cleared whether or not bcb was set. With bbu and bbx both false,
        // ShouldRunShutdown depends only on brd(), bre() and the startup state.
        bbx = false;
        return 0;
    }

    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success), System.Runtime.ConstrainedExecution.PrePrepareMethod, System.Security.SecurityCritical]
    internal static void OnProcessExit(object source, System.EventArgs arguments)
    {
        // Both tests must pass: UnloadRegistered is nonzero, and this caller is the first to swap
        // UnloadGuard from 0 to 1. Every later caller returns at once.
        if (UnloadRegistered != 0 && System.Threading.Interlocked.Exchange(ref UnloadGuard, 1) == 0)
        {
            // The decrement result is taken before the exit callback runs, and only the call that
            // brings bby to 0 goes on to bry. Example: bby 1 becomes 0 and bry runs; bby 2 becomes
            // 1 and it does not.
            bool flag = System.Threading.Interlocked.Decrement(ref bby) == 0;
            RunAppExitCallback();
            if (flag)
            {
                bry();
            }
        }
    }

    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success), System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical]
    internal unsafe static void ReleaseAfterFailure(CrtImplementationDetails.LanguageSupport* a, System.Exception innerException)
    {
        try
        {
            // Same steps as OnProcessExit but without the guard; this undoes the increment that
            // LoadCppModule made.
            bool flag = System.Threading.Interlocked.Decrement(ref bby) == 0;
            RunAppExitCallback();
            if (flag)
            {
                bry();
            }
        }
        catch (System.Exception nestedException)
        {
            // A failure during cleanup is rethrown wrapped, with the original load failure kept as
            // the inner exception.
            ThrowHandlerException(innerException, nestedException);
        }
        catch
        {
            // This clause catches thrown objects that are not System.Exception. The runtime
            // normally wraps those in RuntimeWrappedException, which the clause above already
            // catches.
            ThrowHandlerException(innerException, null);
        }
    }

    [System.Security.SecurityCritical]
    internal unsafe static CrtImplementationDetails.LanguageSupport* InitLanguageSupport(CrtImplementationDetails.LanguageSupport* a)
    {
        AllocHandleHolder((MessageHandle*) a);
        return a;
    }

    [System.Security.SecurityCritical]
    internal unsafe static void ReleaseLanguageSupport(CrtImplementationDetails.LanguageSupport* a)
    {
        FreeHandleHolder((MessageHandle*) a);
    }

    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success), System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical]
    internal unsafe static void LoadCppModule(CrtImplementationDetails.LanguageSupport* a)
    {
        bool flag = false;
        // PrepareConstrainedRegions prepares the handlers of the following try in advance, so they
        // can run without failing for lack of resources.
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            // This is the default failure text. brv, or anything it calls, may replace it before
            // the catch reads it.
            SetHandleHolderTarget((MessageHandle*) a, "The C++ module failed to load.\n");
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            // An empty try with the work in its finally makes the step run to completion, because
            // the runtime does not abort a thread inside a finally block. So bby is counted and
            // flag is set together.
            try
            {
            }
            finally
            {
                System.Threading.Interlocked.Increment(ref bby);
                flag = true;
            }
            // Any exception thrown by brv lands in the catch clauses below.
            brv(a);
        }
        catch (System.Exception innerException)
        {
            // The increment is undone only when it actually happened, which keeps bby balanced.
            if (flag)
            {
                ReleaseAfterFailure(a, innerException);
            }
            // The exception message is whatever text the handle holds at this point.
            ThrowModuleLoadExceptionWithInner(GetHandleHolderTarget((MessageHandle*) a), innerException);
        }
        catch
        {
            if (flag)
            {
                ReleaseAfterFailure(a, null);
            }
            ThrowModuleLoadExceptionWithInner(GetHandleHolderTarget((MessageHandle*) a), null);
        }
    }

    [System.Diagnostics.DebuggerStepThrough, System.Security.SecuritySafeCritical]
    internal unsafe static MessageHandle* AllocHandleHolder(MessageHandle* a)
    {
        // Same handle scheme as AllocGCHandle: a strong handle with no target, whose value fills
        // the first 8 bytes.
        System.IntPtr ptrValue = (System.IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)a = (long)ptrValue.ToPointer();
        return a;
    }

    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void FreeHandleHolder(MessageHandle* a)
    {
        System.IntPtr pointer = new System.IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle) pointer;
        gCHandle.Free();
        *(long*)a = 0L;
    }

    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough]
    internal unsafe static MessageHandle* SetHandleHolderTarget(MessageHandle* a, string t)
    {
        System.IntPtr pointer = new System.IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle) pointer;
        gCHandle.Target = t;
        return a;
    }

    [System.Security.SecuritySafeCritical]
    internal unsafe static string GetHandleHolderTarget(MessageHandle* a)
    {
        System.IntPtr pointer = new System.IntPtr(*(long*)a);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle) pointer;
        // The cast throws InvalidCastException if the handle targets something other than a
        // string; a handle with no target gives null.
        return (string)gCHandle.Target;
    }

    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical]
    internal unsafe static System.ValueType GetLockValue()
    {
        // A null LockObjectHandle means no handle has been stored.
        if (LockObjectHandle != null)
        {
            System.IntPtr pointer = new System.IntPtr(LockObjectHandle);
            // The GCHandle struct itself is returned boxed, not the object it targets.
            return (System.ValueType)System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        }
        return null;
    }

    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical]
    internal unsafe static void SetLockValue(object value)
    {
        LockObjectHandle = null;
        bsl(value);
    }

    [System.Security.SecuritySafeCritical, System.Diagnostics.DebuggerStepThrough]
    internal static bool HasLockValue()
    {
        int num;
        // The lock counts as present whenever bsm returns a non-null object.
        if (bsm() == null)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }

        return num != 0;
    }

    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough]
    internal static void IncrementLockDepth()
    {
        // The first call creates the lock object and starts the depth at 0. Example: the first
        // call ends with LockDepth 1, and a nested second call with 2.
        if (!HasLockValue()) 
        {
            SetLockValue(new object());
            LockDepth = 0;
        }
        LockDepth = LockDepth + 1;
    }

    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough]
    internal static void DecrementLockDepth()
    {
        // Only the step that reaches exactly 0 calls bsn. Example: 2 goes to 1 with no call, and 1
        // goes to 0 and bsn runs.
        LockDepth = LockDepth + -1;
        if (LockDepth == 0)
        {
            bsn();
        }
    }

    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical]
    internal static void EnterLock()
    {
        // Monitor.Enter throws ArgumentNullException when bsm returns null; TryEnterLock checks
        // HasLockValue first to avoid that.
        System.Threading.Monitor.Enter(bsm());
    }

    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough]
    internal static void ExitLock()
    {
        // Monitor.Exit must run on the thread that entered the lock, or it throws
        // SynchronizationLockException.
        System.Threading.Monitor.Exit(bsm());
    }

    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough]
    internal static bool TryEnterLock()
    {
        bool result = false;
        if (HasLockValue())
        {
            EnterLock();
            result = true;
        }
        return result;
    }

    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical]
    internal static bool TryExitLock()
    {
        bool result = false;
        if (HasLockValue())
        {
            ExitLock();
            result = true;
        }
        return result;
    }

    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough]
    internal static bool IncrementAndCheckLock()
    {
        // The depth is raised before the check, so a true result means the lock object exists with
        // this call already counted.
        IncrementLockDepth();
        return HasLockValue();
    }

    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical]
    internal static void DecrementLock()
    {
        // Counterpart of IncrementAndCheckLock; each increment is balanced by one call here.
        DecrementLockDepth();
    }

    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical]
    internal unsafe static int _initatexit_m()
    {
        bool flag = true;
        int result = 0;
        // The list is created only when the lock object exists. The result is 1 in that case and 0
        // otherwise.
        if (IncrementAndCheckLock() == flag)
        {
            // 256 bytes hold 32 function pointers of 8 bytes each, the capacity written to bci
            // below. AllocHGlobal leaves the block unzeroed.
            System.IntPtr zero = System.Runtime.InteropServices.Marshal.AllocHGlobal(256);
            // The pointer is stored encoded, so readers must call DecodePointer before using it.
            bcj = (delegate*<void>*)EncodePointer(zero.ToPointer());
            // Begin and end start with the same encoded value, so the list holds no entries yet.
            bck = bcj;
            bci = 32;
            result = 1;
        }
        return result;
    }

    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical]
    internal unsafe static int _initatexit_app_domain()
    {
        bool flag = true;
        if (IncrementAndCheckLock() == flag)
        {
            // Same 256-byte, 32-entry setup as _initatexit_m, here for the app-domain list.
            System.IntPtr zero = System.Runtime.InteropServices.Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(zero.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32;
        }
        // Returns 1 whether or not the list was created, unlike _initatexit_m.
        return 1;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static System.ModuleHandle GetThisModuleHandle()
    {
        // Tokens are resolved against the module that defines CrtImplementationDetails.ThisModule. A token from any other
        // module names something else or fails.
        return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
    }

    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical]
    internal unsafe static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
    {
        // The pointer's value is used as a metadata token: its low 32 bits are resolved in this
        // module to a method handle. A token from another module, or a value that is not a method
        // token, makes ResolveMethodHandle throw.
        System.RuntimeMethodHandle runtimeMethodHandle = GetThisModuleHandle().ResolveMethodHandle(((int)((nint) methodToken)));
        // GetFunctionPointer gives the method's native entry address, which is returned as an
        // unmanaged function pointer.
        System.IntPtr functionPointer = runtimeMethodHandle.GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }

    // C runtime start-up state and helpers that the module start-up code above reads. They belong to
    // the native C runtime, which no job of the program runs.
    internal static uint __native_dllmain_reason = uint.MaxValue;

    /// <summary>
    /// Starts as __uninitialized, the first enum member. RunExitCallback sets it back to that value
    /// after _cexit.
    /// </summary>
    internal static __enative_startup_state __native_startup_state;

    internal enum __enative_startup_state { __uninitialized, __initializing, __initialized }

    /// <summary>
    /// ShouldRunShutdown tests bbu negated, and RunExitCallback clears it.
    /// </summary>
    internal static bool bbu;

    /// <summary>
    /// bbx has the same reader and writer as bbu, but in ShouldRunShutdown's second clause.
    /// </summary>
    internal static bool bbx;

    /// <summary>
    /// bcb decides whether RunExitCallback calls _cexit, and RunExitCallback clears it afterwards.
    /// </summary>
    internal static bool bcb;

    /// <summary>
    /// GetPendingFlag returns bbw unchanged.
    /// </summary>
    internal static bool bbw;

    /// <summary>
    /// LoadCppModule raises bby inside a finally; OnProcessExit and ReleaseAfterFailure lower it
    /// with Interlocked.Decrement, and the call that reaches 0 runs bry.
    /// </summary>
    internal static int bby;

    /// <summary>
    /// bcj and bck are the begin and end of the list that _initatexit_m sets up; both hold
    /// EncodePointer values.
    /// </summary>
    internal unsafe static delegate*<void>* bcj;

    internal unsafe static delegate*<void>* bck;

    /// <summary>
    /// Capacity of that list in entries, 32 after _initatexit_m.
    /// </summary>
    internal static ulong bci;

    /// <summary>
    /// Native-bodied helpers called by the wrappers above; for example, DisposeGe calls bgd and
    /// DestroyHostGeometryHolder calls bnd.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void bgd(std.ge* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void bgt(std.cp* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void bgu(std.cq* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void bhy(std.FrontBackDistances* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void bjk(std.hk* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void bjl(std.hl* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void bnm(std.GeometryHolder* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void bnx(std.jc* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void bqo(std.cn* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void bnd(HostGeometry* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void bfv(std.bp* p0, std.bp* p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void bdr(std.bp* p0, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p1, ulong p2);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern bool brd();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern bool bre();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void brh();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void bry();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void brv(CrtImplementationDetails.LanguageSupport* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void bsl(object p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern object bsm();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void bsn();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _app_exit_callback();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _exit_callback();

    /// <summary>
    /// basic_string&lt;wchar_t&gt;::_Tidy: frees the buffer of a string made by InitString and leaves it empty.
    /// </summary>
    internal unsafe static void StringTidy(std.wstring* a, bool built, ulong newsize)
    {
        // With built false, the buffer is left alone and only the pointer and length are cleared,
        // so a buffer the string does not own is never freed here.
        if (built && a->m_ptr != null)
        {
            delete(a->m_ptr);
        }
        a->m_ptr = null;
        a->m_length = 0;
    }

    /// <summary>
    /// basic_string&lt;wchar_t&gt; copy: a takes its own copy of _Right's text.
    /// </summary>
    internal unsafe static void StringCopy(std.wstring* a, std.wstring* _Right)
    {
        // InitString gives a a fresh buffer, so a and _Right never share memory. a's previous
        // buffer is not freed here, which is why AssignString tidies it first.
        InitString(a, ToManagedString(_Right));
    }

    /// <summary>
    /// PluginManager destructor: releases every plug-in object it registered.
    /// </summary>
    internal unsafe static void PluginManagerDestructor(xNormal.PluginManager* a)
    {
        PluginManagerDestroy(a);
    }

    /// <summary>
    /// Fills the native wide string a with the text of value (null gives an empty string).
    /// </summary>
    internal unsafe static std.wstring* InitString(std.wstring* a, string value)
    {
        // A null value is stored as a zero-length string.
        value = value ?? "";
        // Allocates room for every character plus the terminator, at 2 bytes each. Example: "abc"
        // allocates 8 bytes, writes the terminator at index 3 and stores length 3.
        char* buffer = (char*)@new((ulong)(value.Length + 1) * 2ul);
        for (int i = 0; i < value.Length; i++)
        {
            buffer[i] = value[i];
        }
        buffer[value.Length] = '\0';
        a->m_ptr = buffer;
        // m_length counts characters without the terminator; ToManagedString relies on this
        // length, not on the NUL.
        a->m_length = (ulong)value.Length;
        return a;
    }

    internal unsafe static string ToManagedString(std.wstring* a)
    {
        // The length comes from m_length rather than from scanning for a NUL, so embedded NUL
        // characters survive. A null string or a null buffer gives "".
        return (a == null || a->m_ptr == null) ? "" : new string(a->m_ptr, 0, (int)a->m_length);
    }

    /// <summary>
    /// A native object that stands for a managed one holds a GCHandle to it in its first 8 bytes.
    /// This allocates such an object of the given size and points it at target.
    /// </summary>
    internal unsafe static void* NewManagedHolder(object target, ulong size)
    {
        // size must be at least 8 bytes, since the handle is written into the first pointer-sized
        // slot.
        byte* p = (byte*)@new(size);
        // The block from @new is not zeroed, so every byte is cleared first and all fields after
        // the handle start at zero.
        for (ulong i = 0; i < size; i++)
        {
            p[i] = 0;
        }
        *(nint*)p = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(target));
        // The handle is strong, so the target stays alive until FreeManagedHolder frees it.
        return p;
    }

    /// <summary>
    /// The managed object behind a native holder made by NewManagedHolder; null for a null pointer.
    /// </summary>
    internal unsafe static T GetManaged<T>(void* holder) where T : class
    {
        // A null pointer and a zero slot both give null, which lets callers pass optional
        // callbacks as null.
        if (holder == null || *(nint*)holder == 0)
        {
            return null;
        }
        // The cast throws InvalidCastException if the target has another type; a handle whose
        // target is null gives null.
        return (T)System.Runtime.InteropServices.GCHandle.FromIntPtr(*(nint*)holder).Target;
    }

    internal unsafe static void FreeManagedHolder(void* holder)
    {
        if (holder != null)
        {
            // A zero slot skips the Free, but the block is still released.
            if (*(nint*)holder != 0)
            {
                System.Runtime.InteropServices.GCHandle.FromIntPtr(*(nint*)holder).Free();
            }
            // delete runs only after the handle is freed, because the handle value lives inside
            // this block.
            delete(holder);
        }
    }
}
