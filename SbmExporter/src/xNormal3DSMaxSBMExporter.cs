// The 3ds Max exporter's own objects and its DLL entry points (LibDescription, LibClassDesc beside
// LibNumberClasses and LibVersion in Module1.cs), and the C++ runtime pieces Module1.cs names. The runtime
// pieces the export does not reach stay declared natives, as the file's other missing natives do.
// Strings the host reads (MCHAR*) are kept in unmanaged memory for the life of the process.
extern alias prog;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// The exporter object. It is 64 bytes, with the host's SceneExport base at offset 0, whose vfptr
/// ConstructExporter points at this plug-in's table.
/// </summary>
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct xNormal3DSMaxSBMExporter { internal SceneExport @base; }
/// <summary>
/// The class descriptor object, an 8-byte block whose ClassDesc2 base gets its table from
/// LibClassDesc.
/// </summary>
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct xNormal3DSMaxSBMExporter_ClassDesc { internal ClassDesc2 @base; }
/// <summary>gcroot of the failure message string.</summary>
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct NativeBlock8C { private long _value; }
/// <summary>gcroot&lt;MainDlg&gt;.</summary>
[NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct NativeBlock8D { private long _value; }

internal unsafe partial class Module1
{
	/// <summary>
	/// Built on the first LibClassDesc call and returned by every later call with index 0.
	/// </summary>
	private static xNormal3DSMaxSBMExporter_ClassDesc* ExporterClassDesc;

	/// <summary>
	/// One table shared by every exporter object. It is built by the first ConstructExporter call
	/// and reused after that.
	/// </summary>
	private static SceneExportVtbl* ExporterVtbl;

	/// <summary>
	/// Maps each text to its unmanaged copy, so every distinct string is allocated once and each
	/// later call returns the same pointer.
	/// </summary>
	private static readonly System.Collections.Generic.Dictionary<string, nint> Texts = new System.Collections.Generic.Dictionary<string, nint>();

	/// <summary>The MCHAR* of text, kept for the life of the process.</summary>
	private static char* Text(string text)
	{
		// Dictionary is not safe for calls from several threads at once, so every lookup and
		// insertion runs under this lock.
		lock (Texts)
		{
			if (!Texts.TryGetValue(text, out nint p))
			{
				// StringToHGlobalUni makes a null-terminated UTF-16 copy. The pointer is stored
				// and returned in the same step.
				Texts.Add(text, p = Marshal.StringToHGlobalUni(text));
			}
			return (char*)p;
		}
	}

	/// <summary>
	/// Entry point the host reads for the plug-in's description.
	/// </summary>
	internal static char* LibDescription() => Text("MapBaker SBM mesh exporter");

	/// <summary>The class descriptor i (only 0): the static instance, built on the first call.</summary>
	internal static ClassDesc* LibClassDesc(int i)
	{
		// The descriptor is built the first time any index is asked for, including indexes other
		// than 0.
		if (ExporterClassDesc == null)
		{
			xNormal3DSMaxSBMExporter_ClassDesc* desc = (xNormal3DSMaxSBMExporter_ClassDesc*)AllocateHeap((ulong)sizeof(xNormal3DSMaxSBMExporter_ClassDesc));
			// The ClassDesc2 base is set up first, and vfptr is assigned only after the new table
			// is filled in.
			CloneClassDesc((ClassDesc2*)desc);
			ClassDescVtbl* vtbl = (ClassDescVtbl*)AllocateHeap((ulong)sizeof(ClassDescVtbl));
			// Each slot gets the address of a static method of this class, cast to void* so it
			// fits the table's untyped slots.
			vtbl->IsPublic = (void*)(delegate*<xNormal3DSMaxSBMExporter_ClassDesc*, int>)&GetExporterClassCount;
			vtbl->Create = (void*)(delegate*<xNormal3DSMaxSBMExporter_ClassDesc*, int, void*>)&CreateExporterInstance;
			vtbl->ClassName = (void*)(delegate*<ClassDesc*, char*>)&GetExporterClassName;
			vtbl->SuperClassID = (void*)(delegate*<xNormal3DSMaxSBMExporter_ClassDesc*, uint>)&GetExporterClassId;
			vtbl->Category = (void*)(delegate*<ClassDesc*, char*>)&GetExporterCategory;
			desc->@base.vfptr = vtbl;
			ExporterClassDesc = desc;
		}
		// Only index 0 names a class; any other index gives null.
		return i == 0 ? (ClassDesc*)ExporterClassDesc : null;
	}

	/// <summary>
	/// The name the host shows for the exporter class.
	/// </summary>
	internal static char* GetExporterClassName(ClassDesc* desc) => Text("SBM exporter");

	/// <summary>
	/// The host category the exporter is listed under.
	/// </summary>
	internal static char* GetExporterCategory(ClassDesc* desc) => Text("Export");

	/// <summary>The exporter's constructor: points it at the SceneExport virtual table of this plug-in.</summary>
	internal static xNormal3DSMaxSBMExporter* ConstructExporter(xNormal3DSMaxSBMExporter* exporter)
	{
		// The table is filled only once; later exporter objects reuse it.
		if (ExporterVtbl == null)
		{
			SceneExportVtbl* vtbl = (SceneExportVtbl*)AllocateHeap((ulong)sizeof(SceneExportVtbl));
			vtbl->ExtCount = (void*)(delegate*<xNormal3DSMaxSBMExporter*, int>)&GetExporterOptionOne;
			vtbl->Ext = (void*)(delegate*<xNormal3DSMaxSBMExporter*, int, char*>)&Ext;
			vtbl->LongDesc = (void*)(delegate*<xNormal3DSMaxSBMExporter*, char*>)&LongDesc;
			vtbl->ShortDesc = (void*)(delegate*<xNormal3DSMaxSBMExporter*, char*>)&ShortDesc;
			vtbl->AuthorName = (void*)(delegate*<xNormal3DSMaxSBMExporter*, char*>)&AuthorName;
			vtbl->CopyrightMessage = (void*)(delegate*<xNormal3DSMaxSBMExporter*, char*>)&CopyrightMessage;
			vtbl->OtherMessage1 = (void*)(delegate*<xNormal3DSMaxSBMExporter*, char*>)&OtherMessage1;
			vtbl->OtherMessage2 = (void*)(delegate*<xNormal3DSMaxSBMExporter*, char*>)&OtherMessage2;
			vtbl->Version = (void*)(delegate*<xNormal3DSMaxSBMExporter*, uint>)&GetExporterVersion;
			vtbl->ShowAbout = (void*)(delegate*<xNormal3DSMaxSBMExporter*, HWND__*, void>)&ShowAbout;
			// The slot the host calls to run an export. It leads to DoExport below.
			vtbl->DoExport = (void*)(delegate*<xNormal3DSMaxSBMExporter*, char*, ExpInterface*, Interface*, int, uint, int>)&DoExport;
			vtbl->SupportsOptions = (void*)(delegate*<xNormal3DSMaxSBMExporter*, int, uint, int>)&SetExporterOption;
			ExporterVtbl = vtbl;
		}
		// Every exporter object points at the same shared table.
		exporter->@base.vfptr = ExporterVtbl;
		return exporter;
	}

	/// <summary>The C++ unwind helper: on a throwing constructor, hands the raw block to its deleter.</summary>
	internal static void ___CxxCallUnwindDelDtor(delegate*<void*, void> deleter, void* block)
	{
		// Hands the raw block to the deleter the unwind code was given.
		deleter(block);
	}

	/// <summary>
	/// i is ignored, so every extension index gives "SBM".
	/// </summary>
	internal static char* Ext(xNormal3DSMaxSBMExporter* exporter, int i) => Text("SBM");

	/// <summary>
	/// Long description, also used as the text of the About box.
	/// </summary>
	internal static char* LongDesc(xNormal3DSMaxSBMExporter* exporter) => Text("MapBaker binary mesh (SBM)");

	/// <summary>
	/// Short description, also used as the About box title.
	/// </summary>
	internal static char* ShortDesc(xNormal3DSMaxSBMExporter* exporter) => Text("MapBaker SBM");

	internal static char* AuthorName(xNormal3DSMaxSBMExporter* exporter) => Text("The MapBaker authors");

	internal static char* CopyrightMessage(xNormal3DSMaxSBMExporter* exporter) => Text("Copyright (c) the MapBaker authors");

	internal static char* OtherMessage1(xNormal3DSMaxSBMExporter* exporter) => Text("");

	internal static char* OtherMessage2(xNormal3DSMaxSBMExporter* exporter) => Text("");

	internal static void ShowAbout(xNormal3DSMaxSBMExporter* exporter, HWND__* hWnd)
	{
		// The version is split into major and minor parts: a value of 105 shows as "v1.5", and 110
		// shows as "v1.10". The texts are copied into managed strings before being joined.
		System.Windows.Forms.MessageBox.Show(new string(LongDesc(exporter)) + " v" + GetExporterVersion(exporter) / 100 + "." + GetExporterVersion(exporter) % 100 + "\n" + new string(CopyrightMessage(exporter)), new string(ShortDesc(exporter)));
	}

	/// <summary>
	/// Exports the scene to name through MainDlg, kept in a gcroot while it is shown: with prompts the user
	/// picks the options and starts the export; with suppressPrompts it exports at once and closes.
	/// </summary>
	internal static int DoExport(xNormal3DSMaxSBMExporter* exporter, char* name, ExpInterface* ei, Interface* ip, int suppressPrompts, uint options)
	{
		// A native slot for a managed reference to the dialog. It lives on this stack frame for
		// the length of the call.
		NativeBlock8D dlg;
		AllocManagedHandle(&dlg);
		try
		{
			// SCENE_EXPORT_SELECTED is bit 0 of options.
			SetManagedHandleTarget(&dlg, new xNormal_3dsmax_sbm_exporter.MainDlg(new string(name), ei, ip, (options & 1u) != 0, suppressPrompts == 0));
			// ShowDialog blocks until the window closes. When prompts are suppressed, the dialog
			// runs the export on its own and closes, so the call still returns once the export has
			// finished.
			GetManagedHandleTarget(&dlg).ShowDialog();
			// The form is disposed before its handle is released.
			GetManagedHandleTarget(&dlg).Dispose();
		}
		finally
		{
			// Runs even when the dialog throws, so the managed reference is released on every
			// path.
			FreeManagedHandle(&dlg);
		}
		// IMPEXP_SUCCESS
		return 1;
	}

	/// <summary>WStr::operator=: the target gets its own copy of the source's text.</summary>
	internal static void WStrAssign(WStr* target, WStr* source)
	{
		// Guards self-assignment: otherwise WStrRelease would free the very text about to be
		// copied.
		if (target != source)
		{
			// The target's old buffer is freed before it is replaced with a fresh copy of the
			// source.
			WStrRelease(target);
			*(nint*)target = *(char**)source == null ? 0 : Marshal.StringToHGlobalUni(new string(*(char**)source));
		}
	}

	/// <summary>WStr::~WStr.</summary>
	internal static void WStrRelease(WStr* target)
	{
		// The pointer is zeroed after freeing, so a later release or assignment on the same WStr
		// does not free the buffer a second time.
		Marshal.FreeHGlobal(*(nint*)target);
		*(nint*)target = 0;
	}

	/// <summary>Point3's copy.</summary>
	internal static void Point3Copy(Point3* target, Point3* source)
	{
		*target = *source;
	}

	internal static _GUID GUID_NULL;
	internal static _GUID ClassIdValue;
	internal static _GUID DefaultGuidValue;
	internal static bool FirstPhaseDone;
	internal static bool SecondPhaseDone;
	internal static bool NativeStartupOwned;
	internal static bool ShutdownFlag;
	internal static int AppDomainCount;
	internal static uint __native_dllmain_reason;
	internal static __enative_startup_state __native_startup_state;
	/// <summary>
	/// The three values __native_startup_state can take.
	/// </summary>
	internal enum __enative_startup_state { __uninitialized, __initializing, __initialized }
	internal static delegate*<void>* ExitListBegin;
	internal static delegate*<void>* ExitListEnd;
	internal static ulong ExitListSize;

	/// <summary>
	/// None of these declarations has a managed body. MethodImplOptions.Unmanaged marks each one as
	/// implemented in native code, PreserveSig keeps the signature as written, and
	/// SuppressUnmanagedCodeSecurity skips the code-access security check on each call.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] [SuppressUnmanagedCodeSecurity] internal static extern void TidyNarrowString(std.NarrowStringObject* text, bool built, ulong newSize);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] [SuppressUnmanagedCodeSecurity] internal static extern void CopyNarrowString(std.NarrowStringObject* target, std.NarrowStringObject* source);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] [SuppressUnmanagedCodeSecurity] internal static extern void TidyWideString(std.WideStringObject* text, bool built, ulong newSize);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] [SuppressUnmanagedCodeSecurity] internal static extern void CopyWideString(std.WideStringObject* target, std.WideStringObject* source);
	/// <summary>
	/// Each of these four takes one of the opaque std containers by pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] [SuppressUnmanagedCodeSecurity] internal static extern void DestroyContainerA(std.ContainerA* container);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] [SuppressUnmanagedCodeSecurity] internal static extern void DestroyContainerB(std.ContainerB* container);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] [SuppressUnmanagedCodeSecurity] internal static extern void DestroyContainerC(std.ContainerC* container);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] [SuppressUnmanagedCodeSecurity] internal static extern void DestroyContainerD(std.ContainerD* container);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] [SuppressUnmanagedCodeSecurity] internal static extern void DestroyHostGeometry(HostGeometry* geometry);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] [SuppressUnmanagedCodeSecurity] internal static extern void InitializeModule(CrtImplementationDetails.LanguageSupport* support);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] [SuppressUnmanagedCodeSecurity] internal static extern void InitializeDefaultAppDomain();
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] [SuppressUnmanagedCodeSecurity] internal static extern void RunProcessExit();
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] [SuppressUnmanagedCodeSecurity] internal static extern void StoreManagedValue(object value);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] [SuppressUnmanagedCodeSecurity] internal static extern object LoadManagedValue();
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] [SuppressUnmanagedCodeSecurity] internal static extern void ClearManagedValue();
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] [SuppressUnmanagedCodeSecurity] internal static extern bool IsFirstPhasePending();
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] [SuppressUnmanagedCodeSecurity] internal static extern bool IsSecondPhasePending();
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] [SuppressUnmanagedCodeSecurity] internal static extern void _app_exit_callback();
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] [SuppressUnmanagedCodeSecurity] internal static extern void _exit_callback();
}
