// The imports whose DllImport named no library: one that this plug-in's code calls now calls the 3ds Max
// stand-in (MaxSdk, stubs/Max); one that nothing calls keeps only its MethodImpl line, a declared native like
// the file's others.
extern alias prog;
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;

internal unsafe partial class Module1
{
	/// <summary>
	/// Progress of the loader phase, one of the four Progress.State fields here.
	/// FixedAddressValueType keeps each static below at one fixed address for the domain's
	/// lifetime, so native code holding a pointer to it stays valid. ResetLoaderProgress sets this
	/// one back to Unregistered.
	/// </summary>
	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress.State LoaderProgress;
	/// <summary>
	/// Cleared by ResetStartupComplete.
	/// </summary>
	[FixedAddressValueType]
	internal static bool StartupComplete;
	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress.State InitProgress;
	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress.State UnloadProgress;
	/// <summary>
	/// OnAppDomainUnload sets this to 1 with Interlocked.Exchange, so the unload work runs at most
	/// once until ResetUnloadGuard sets it back to 0.
	/// </summary>
	[FixedAddressValueType]
	internal static int UnloadGuard;
	/// <summary>
	/// While this is 0, OnAppDomainUnload does nothing, even when the unload event fires.
	/// </summary>
	[FixedAddressValueType]
	internal static int UnloadRegistered;
	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress.State ShutdownProgress;
	/// <summary>
	/// Capacity of the per-domain exit list in entries. _initatexit_app_domain sets it to 32, which
	/// matches its 256-byte block of eight-byte function pointers.
	/// </summary>
	[FixedAddressValueType]
	internal static ulong __exit_list_size_app_domain;
	/// <summary>
	/// Start of the per-domain exit list, held in the encoded form returned by EncodePointer. Right
	/// after _initatexit_app_domain it equals the end pointer, which marks the list as empty.
	/// </summary>
	[FixedAddressValueType]
	internal static delegate*<void>* __onexitbegin_app_domain;
	[FixedAddressValueType]
	internal static delegate*<void>* __onexitend_app_domain;
	/// <summary>
	/// Nesting depth for IncrementInitLock and DecrementInitLock. The lock object is dropped when
	/// the depth falls back to 0.
	/// </summary>
	[FixedAddressValueType]
	internal static int InitLockDepth;
	/// <summary>
	/// Raw GCHandle value read by GetManagedValueObject. Null here means there is no handle, and
	/// that method then returns null.
	/// </summary>
	[FixedAddressValueType]
	internal static void* ManagedHandleSlot;

	/// <summary>
	/// Reverses EncodePointer. A pointer stored in encoded form is only an address after it has
	/// passed through here.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
	[SecurityCritical]
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	public static extern void* DecodePointer(void* Ptr);

	/// <summary>
	/// _initatexit_m and _initatexit_app_domain store their exit-list start through this call, so
	/// those fields never hold the raw block address.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SuppressUnmanagedCodeSecurity]
	[SecurityCritical]
	public static extern void* EncodePointer(void* Ptr);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ulong GetLocaleId(std.locale.id* localeId);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void RegisterFacet(std.locale._Locimp* impl, std.locale.facet* facet, ulong id);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int ConvertNarrowToWide(std.BufferHandle* buffer, int* state, char* first, char* last, char** next, sbyte* firstOut, sbyte* lastOut, sbyte** nextOut);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern std.BufferHandle* ResizeBufferObject(std.BufferHandle* buffer, ulong size);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ulong InstallFacets(std.locale.facet** facets, std.locale* locale);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void ReleaseBuffer(std.BufferHandle* buffer);

	/// <summary>
	/// Forwards to MaxSdk. DisposeTabOutOfRange also routes through here after casting its
	/// exception to the base type.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal static void ThrowOutOfRange(MaxSDK.Util.OutOfRangeException* exception) => MaxSdk.ThrowOutOfRange(exception);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern Point3* InitPoint3(Point3* point, float x, float y, float z);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern Point3* InitPoint3(Point3* point, Point3* source);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern std.CStringBuffer* AppendCString(std.CStringBuffer* buffer, sbyte* text);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern MaxSDK.Util.OutOfRangeException* InitOutOfRangeException(MaxSDK.Util.OutOfRangeException* exception, MaxSDK.Util.OutOfRangeException* source);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void* AllocateMemory(ulong size);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxQueryExceptionSize();

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxDetectRethrow(void* exception);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ExtendedInterface* GetCOREInterface7();

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _CxxThrowException(void* exception, _s__ThrowInfo* throwInfo);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern CStr* AssignCString(CStr* target, sbyte* text);

	/// <summary>
	/// CreateExporterInstance allocates the exporter with this and releases it through FreeHeap if
	/// construction throws, so both calls must stay on the same MaxSdk heap.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal static void* AllocateHeap(ulong size) => MaxSdk.AllocateHeap(size);

	[SuppressUnmanagedCodeSecurity]
	internal static void FreeHeap(void* block) => MaxSdk.FreeHeap(block);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void ReleaseHeapBlock(void* block);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void __CxxUnregisterExceptionObject(void* exceptionObject, int rethrow);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void delete(void* block);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern MaxSDK.Util.OutOfRangeException* InitOutOfRangeException(MaxSDK.Util.OutOfRangeException* exception, char* message);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxExceptionFilter(void* exception, void* type, int adjectives, void* handler);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void FreeBlock(void* block);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int CoInitialize(void* reserved);

	/// <summary>
	/// LibNumberClasses asks for feature 6 through this method, so the constant 1 returned here is
	/// why the library reports one class.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal static int IsProcessorFeaturePresent(uint feature)
	{
		// The SSE code this test guarded is not in this build: the plug-in's own code is managed and
		// needs no processor feature, so every feature it asks for is present, on x86 and Arm alike.
		return 1;
	}

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int MessageBoxA(HWND__* owner, sbyte* text, sbyte* caption, uint type);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxRegisterExceptionObject(void* exception, void* storage);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern Interface* GetCOREInterface();

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void CoUninitialize();

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void* memmove(void* destination, void* source, ulong count);

	/// <summary>
	/// Class descriptor copy and teardown both forward to MaxSdk. DisposeExporterClass reaches
	/// DisposeClassDesc after casting its pointer to ClassDesc2.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal static ClassDesc2* CloneClassDesc(ClassDesc2* desc) => MaxSdk.CloneClassDesc(desc);

	[SuppressUnmanagedCodeSecurity]
	internal static void DisposeClassDesc(ClassDesc2* desc) => MaxSdk.DisposeClassDesc(desc);

	/// <summary>
	/// This overload takes an explicit map id. The three-argument overload below passes map 0.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal static void SetUserDlgProc(ClassDesc2* desc, ParamBlockDesc2* paramBlock, short mapId, ParamMap2UserDlgProc* proc) => MaxSdk.SetUserDlgProc(desc, paramBlock, mapId, proc);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern std.locale._Locimp* CreateLocaleImpl([MarshalAs(UnmanagedType.U1)] bool transparent);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern std.locale._Locimp* CloneLocaleImpl(std.locale._Locimp* impl);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void ClearNarrowString(sbyte* text);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void FreeNarrowString(sbyte* text);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern std.exception* InitException(std.exception* exception, std.exception* source);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern std.exception* InitException(std.exception* exception, sbyte** message);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern std.exception* InitException(std.exception* exception);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void DisposeException(std.exception* exception);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void ThrowBadAlloc();

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void DisposeContainerBase(std._Container_base0* container);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int CompareStringBuffers(std.BufferHandle* buffer, int* state, sbyte* first, sbyte* last, sbyte** next, char* firstOut, char* lastOut, char** nextOut);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern Point3* InitPoint3(Point3* point);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void ResetMatrix3(Matrix3* matrix);

	/// <summary>
	/// Both point-by-matrix helpers forward to MaxSdk. The product is written into result, and that
	/// same pointer is returned.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal static Point3* MultiplyPoint3ByMatrix(Matrix3* matrix, Point3* result, Point3* point) => MaxSdk.MultiplyPoint3ByMatrix(matrix, result, point);

	[SuppressUnmanagedCodeSecurity]
	internal static Point3* TransformPoint3(Matrix3* matrix, Point3* result, Point3* point) => MaxSdk.TransformPoint3(matrix, result, point);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern float sqrtf(float value);

	/// <summary>Tangent frames of the mesh by the program's calculator; a failure is appended to error.</summary>
	[SuppressUnmanagedCodeSecurity]
	internal static float ComputeTangentBasis(CMIKK_TangentBasisCalculator* calculator, xNormalC_SDK_106.IPolyMesh* mesh, [MarshalAs(UnmanagedType.U1)] bool flag, xNormalC_SDK_106.IString* error, xNormalC_SDK_106.IProgressCallback* progress)
	{
		try
		{
			// GetManaged maps the native mesh pointer to its managed PolyMesh. Only that mesh
			// reaches the calculator; flag and progress are not passed on.
			CMIKK_TangentBasisCalculator.Calculate(prog::Module1.GetManaged<xNormalC_SDK_106.PolyMesh>(mesh));
		}
		catch (Exception ex)
		{
			// The error IString maps to a StringBuilder, so the message is appended after any text
			// already there instead of replacing it. The exception is not rethrown.
			prog::Module1.GetManaged<System.Text.StringBuilder>(error).Append(ex.Message);
		}
		// The result is 0 whether or not Calculate threw, so a caller can tell failure only from
		// new text in error.
		return 0f;
	}

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void InitTangentOptions(CMIKK_TangentBasisCalculator.Options* options);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern Point3* ScalePoint3(Point3* result, Point3* point, Matrix3* matrix);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int _fpclass(double value);

	/// <summary>
	/// The mesh accessors from here to ResetMeshChannel forward their arguments unchanged to MaxSdk
	/// and return its result.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal static int GetMeshFaceCount(Mesh* mesh, int channel) => MaxSdk.GetMeshFaceCount(mesh, channel);

	[SuppressUnmanagedCodeSecurity]
	internal static int GetMeshVertexCount(Mesh* mesh, int channel) => MaxSdk.GetMeshVertexCount(mesh, channel);

	[SuppressUnmanagedCodeSecurity]
	internal static Point3* GetMeshVertex(Mesh* mesh, int index) => MaxSdk.GetMeshVertex(mesh, index);

	[SuppressUnmanagedCodeSecurity]
	internal static TVFace* GetMeshFace(Mesh* mesh, int index) => MaxSdk.GetMeshFace(mesh, index);

	[SuppressUnmanagedCodeSecurity]
	internal static Point3* GetMeshNormal(Mesh* mesh, int index) => MaxSdk.GetMeshNormal(mesh, index);

	[SuppressUnmanagedCodeSecurity]
	internal static RVertex* GetMeshRVertex(Mesh* mesh, int index) => MaxSdk.GetMeshRVertex(mesh, index);

	[SuppressUnmanagedCodeSecurity]
	internal static void ResetMeshChannel(Mesh* mesh, int channel) => MaxSdk.ResetMeshChannel(mesh, channel);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern Point3* SetMeshVertex(Mesh* mesh, Point3* result, uint index, int channel);

	/// <summary>Writes the .SBM through the program's SBM exporter.</summary>
	[SuppressUnmanagedCodeSecurity]
	internal static void ExportMeshSBM(MeshImporterExporter_sbm.MeshExporter_SBM* exporter, xNormalC_SDK_106.IString* fileName, xNormalC_SDK_106.IGeometry* geometry, xNormalC_SDK_106.IString* error, xNormalC_SDK_106.IProgressCallback* progress)
	{
		// All five arguments pass unchanged to the program's SBM export routine.
		prog::Module1.MeshExporterSBMExport(exporter, fileName, geometry, error, progress);
	}

	/// <summary>
	/// The object-wrapper accessors forward to MaxSdk. GetObjectFace fills the caller's result
	/// buffer and returns it.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal static int GetObjectFaceCount(ObjectWrapper* wrapper) => MaxSdk.GetObjectFaceCount(wrapper);

	[SuppressUnmanagedCodeSecurity]
	internal static int GetObjectVertexCount(ObjectWrapper* wrapper) => MaxSdk.GetObjectVertexCount(wrapper);

	[SuppressUnmanagedCodeSecurity]
	internal static Point3* GetObjectPoint(ObjectWrapper* wrapper, int index) => MaxSdk.GetObjectPoint(wrapper, index);

	[SuppressUnmanagedCodeSecurity]
	internal static GenFace* GetObjectFace(ObjectWrapper* wrapper, GenFace* result, int index) => MaxSdk.GetObjectFace(wrapper, result, index);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ObjectState* AssignObjectState(ObjectState* target, ObjectState* source);

	[SuppressUnmanagedCodeSecurity]
	internal static void ResetObjectState(ObjectState* state) => MaxSdk.ResetObjectState(state);

	[SuppressUnmanagedCodeSecurity]
	internal static Point3* Normalize(Point3* result, Point3* point) => MaxSdk.Normalize(result, point);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void ReleaseHostGeometry(HostGeometry* geometry);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void ReleaseHostA(HostHost* host);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void SetHostName(HostHost* host, sbyte* name);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void ReleaseHostB(HostHost* host);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void* _getFiberPtrId();

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _amsg_exit(int code);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void __security_init_cookie();

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void Sleep(uint milliseconds);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _cexit();

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* pointers);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void terminate();

	/// <summary>
	/// Placement form of delete: the block lives in storage owned elsewhere, so nothing is released
	/// here.
	/// </summary>
	internal static void delete(void* block, void* place)
	{
	}

	/// <summary>
	/// Casts to the std.exception base and disposes through DisposeException. DisposeRangeError
	/// below does the same.
	/// </summary>
	internal static void DisposeRuntimeError(std.runtime_error* error)
	{
		DisposeException((std.exception*)error);
	}

	internal static void DisposeRangeError(std.range_error* error)
	{
		DisposeException((std.exception*)error);
	}

	internal static void DisposeTabOutOfRange(MaxSDK.Util.TabOutOfRangeException* error)
	{
		ThrowOutOfRange((MaxSDK.Util.OutOfRangeException*)error);
	}

	/// <summary>
	/// Puts the class id back to GUID_NULL.
	/// </summary>
	internal static void ResetClassId()
	{
		ClassIdValue = GUID_NULL;
	}

	/// <summary>
	/// Each ClassDesc callback from here through DispatchClassCommand ignores its arguments. Every
	/// one except SetClassParent returns a fixed value, mostly 0 or null.
	/// </summary>
	internal static int CheckInterfaceSupport(ClassDesc* desc, Interface* ip)
	{
		return 0;
	}

	internal static int CheckInterfaceMatch(ClassDesc* desc, Interface* ip)
	{
		return 0;
	}

	/// <summary>
	/// Returns 1 for any interface, unlike the two interface checks above, which return 0.
	/// </summary>
	internal static int AlwaysSupportsInterface(ClassDesc* desc, Interface* ip)
	{
		return 1;
	}

	internal static int IsClassFlagZero(ClassDesc* desc)
	{
		return 0;
	}

	internal static void SetClassParent(ClassDesc* desc, HWND__* hParent)
	{
	}

	internal static int GetClassFlagZero(ClassDesc* desc)
	{
		return 0;
	}

	internal static ActionTable* GetActionTableNull(ClassDesc* desc, int index)
	{
		return null;
	}

	internal static int GetClassCategoryZero(ClassDesc* desc)
	{
		return 0;
	}

	internal static int CheckReferenceTarget(ClassDesc* desc, ReferenceTarget* hTarget)
	{
		return 0;
	}

	internal static int CheckNodeEligible(ClassDesc* desc, INode* pNode)
	{
		return 0;
	}

	internal static Manipulator* CreateManipulatorNull(ClassDesc* desc, ReferenceTarget* hTarget, INode* pNode)
	{
		return null;
	}

	internal static Manipulator* CreateManipulatorNull(ClassDesc* desc, INode* pNode)
	{
		return null;
	}

	internal static int GetClassOptionZero(ClassDesc* desc)
	{
		return 0;
	}

	/// <summary>
	/// Save and load report IO_OK without touching isave or iload, so no class data is written or
	/// read.
	/// </summary>
	internal static IOResult SaveClassData(ClassDesc* desc, ISave* isave)
	{
		return IOResult.IO_OK;
	}

	internal static IOResult LoadClassData(ClassDesc* desc, ILoad* iload)
	{
		return IOResult.IO_OK;
	}

	/// <summary>
	/// 2147483647 is int.MaxValue, the largest signed 32-bit value, returned here as a uint.
	/// </summary>
	internal static uint GetClassVersionMax(ClassDesc* desc)
	{
		return 2147483647u;
	}

	internal static IParamMap2* GetParamMapNull(ClassDesc* desc, ParamBlockDesc2* pbd)
	{
		return null;
	}

	internal static ParamMap2UserDlgProc* GetParamDlgProcNull(ClassDesc* desc, ParamBlockDesc2* pbd)
	{
		return null;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HandleClassMessage(ClassDesc* desc, uint bkColor, HDC__* hDC, Box2* rect)
	{
		return false;
	}

	internal static long DispatchClassCommand(ClassDesc* desc, int cmd, ulong arg1, ulong arg2, ulong arg3)
	{
		return 0L;
	}

	/// <summary>
	/// Gives 0 for every extension and option. SetExporterOption below gives 1 for the same inputs.
	/// </summary>
	internal static int ExportSceneOption(SceneExport* export, int ext, uint options)
	{
		return 0;
	}

	/// <summary>
	/// Supplies map id 0 when the caller names no map.
	/// </summary>
	internal static void SetUserDlgProc(ClassDesc2* desc, ParamBlockDesc2* pbd, ParamMap2UserDlgProc* proc)
	{
		SetUserDlgProc(desc, pbd, (short)0, proc);
	}

	/// <summary>
	/// Returns the instance handle of the first module of the assembly that called this method,
	/// found through Marshal.GetHINSTANCE.
	/// </summary>
	internal static HINSTANCE__* GetHostInstance()
	{
		IntPtr instance = Marshal.GetHINSTANCE(Assembly.GetCallingAssembly().GetModules()[0]);
		return (HINSTANCE__*)instance.ToPointer();
	}

	internal static int GetExporterClassCount(xNormal3DSMaxSBMExporter_ClassDesc* desc)
	{
		return 1;
	}

	/// <summary>
	/// Builds one exporter in a 64-byte block from the MaxSdk heap. If ConstructExporter throws,
	/// the block is freed and the exception continues. If the allocation fails, the result is null
	/// and no constructor runs.
	/// </summary>
	internal static void* CreateExporterInstance(xNormal3DSMaxSBMExporter_ClassDesc* desc, int loading)
	{
		xNormal3DSMaxSBMExporter* memory = (xNormal3DSMaxSBMExporter*)AllocateHeap(64ul);
		// Stays false only when ConstructExporter throws, which is the single case where the
		// finally block must free memory.
		bool constructed = false;
		xNormal3DSMaxSBMExporter* exporter;
		try
		{
			exporter = memory != null ? ConstructExporter(memory) : null;
			// Also set when memory was null, because then nothing was allocated and nothing needs
			// freeing.
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				// The unwind helper receives FreeHeap and the raw block, so the memory goes back
				// to the allocator that produced it, and no destructor runs on a half-built
				// object.
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeHeap), (void*)memory);
			}
		}
		return (void*)exporter;
	}

	internal static uint GetExporterClassId(xNormal3DSMaxSBMExporter_ClassDesc* desc)
	{
		return 2592u;
	}

	internal static HINSTANCE__* GetExporterInstance(xNormal3DSMaxSBMExporter_ClassDesc* desc)
	{
		// Uses the same instance lookup as GetHostInstance.
		return GetHostInstance();
	}

	internal static void DisposeExporterClass(xNormal3DSMaxSBMExporter_ClassDesc* desc)
	{
		// Disposes the exporter's descriptor through the generic ClassDesc2 teardown.
		DisposeClassDesc((ClassDesc2*)desc);
	}

	internal static int GetExporterOptionOne(xNormal3DSMaxSBMExporter* exporter)
	{
		return 1;
	}

	internal static uint GetExporterVersion(xNormal3DSMaxSBMExporter* exporter)
	{
		return 166u;
	}

	/// <summary>
	/// Returns 1 for any extension and options.
	/// </summary>
	internal static int SetExporterOption(xNormal3DSMaxSBMExporter* exporter, int ext, uint options)
	{
		return 1;
	}

	internal static int LibNumberClasses()
	{
		// Nonzero from the feature test gives 1 class and zero gives none. With the current
		// feature test, the answer is always 1.
		return IsProcessorFeaturePresent(6u) != 0 ? 1 : 0;
	}

	internal static uint LibVersion()
	{
		return 1114123264u;
	}

	/// <summary>
	/// The identity check matters because tidying target first would free the very text
	/// CopyNarrowString must copy when target and source are the same object. Otherwise target is
	/// released with (true, 0) and then filled from source.
	/// </summary>
	internal static std.NarrowStringObject* AssignBasicString(std.NarrowStringObject* target, std.NarrowStringObject* source)
	{
		if (target != source)
		{
			TidyNarrowString(target, true, 0ul);
			CopyNarrowString(target, source);
		}
		return target;
	}

	/// <summary>
	/// Same release call as the one done before an assignment copy. The object must not be used as
	/// a string afterward unless it is refilled.
	/// </summary>
	internal static void DisposeBasicString(std.NarrowStringObject* text)
	{
		TidyNarrowString(text, true, 0ul);
	}

	internal static void DisposeWideString(std.WideStringObject* text)
	{
		TidyWideString(text, true, 0ul);
	}

	/// <summary>
	/// Only the text pointer is written, into the view's first field; owner is not recorded.
	/// </summary>
	internal static std.NarrowStringView* InitNarrowStringView(std.NarrowStringView* view, sbyte* text, std._Container_base0* owner)
	{
		*(sbyte**)view = text;
		return view;
	}

	internal static void ResetDefaultGuid()
	{
		DefaultGuidValue = GUID_NULL;
	}

	/// <summary>
	/// Maps every float class to a finite value. Normal values and positive zero pass through,
	/// infinities become plus or minus 2^127, and every other class gives 0.
	/// </summary>
	internal static float ClampFloatToRange(float value)
	{
		// _fpclass takes a double, so the float is widened first. The widening keeps its class,
		// except that a denormal float becomes a normal double.
		switch (_fpclass(value))
		{
			// In the CRT's _fpclass codes, 8 is a negative normal, 64 is positive zero and 256 is
			// a positive normal. All three return unchanged, so 3.5f stays 3.5f.
			case 8:
			case 64:
			case 256:
				return value;
			// Code 4 is negative infinity. -1.7014117e+38 is -2^127, well inside float range, so
			// float.NegativeInfinity comes back as -1.7014117e+38.
			case 4:
				return -1.7014117e+38f;
			// Code 512 is positive infinity and clamps to +2^127.
			case 512:
				return 1.7014117e+38f;
			// NaNs, negative zero and denormals land here. A NaN therefore becomes 0, and -0.0f
			// comes back as +0.
			default:
				return 0f;
		}
	}

	internal static xNormalC_SDK_106.IPolyMesh.Face* ClearFaceFlag(xNormalC_SDK_106.IPolyMesh.Face* face)
	{
		*(int*)face = *(int*)face & -2;
		return face;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsExporterBusy(MeshImporterExporter_sbm.MeshExporter_SBM* exporter)
	{
		// Reports the exporter as never busy, and ResetExporter below does nothing.
		return false;
	}

	internal static void ResetExporter(MeshImporterExporter_sbm.MeshExporter_SBM* exporter)
	{
	}

	/// <summary>
	/// Returns the same pointer it was given.
	/// </summary>
	internal static xNormalC_SDK_106.IPolyMesh.CageFace* GetCageFaceSelf(xNormalC_SDK_106.IPolyMesh.CageFace* face)
	{
		return face;
	}

	/// <summary>
	/// Treats the holder as a narrow string object and releases it with the same call as
	/// DisposeBasicString.
	/// </summary>
	internal static void DisposeStringAsBase(std.StringHolder* holder)
	{
		TidyNarrowString((std.NarrowStringObject*)holder, true, 0ul);
	}

	/// <summary>
	/// Same self-assignment rule as AssignBasicString, applied to wide strings.
	/// </summary>
	internal static std.WideStringObject* AssignWideString(std.WideStringObject* target, std.WideStringObject* source)
	{
		if (target != source)
		{
			TidyWideString(target, true, 0ul);
			CopyWideString(target, source);
		}
		return target;
	}

	internal static void DisposeContainerCt(std.ContainerA* container)
	{
		DestroyContainerA(container);
	}

	internal static void DisposeContainerCu(std.ContainerB* container)
	{
		DestroyContainerB(container);
	}

	/// <summary>
	/// Creates a GCHandle with no target and stores its IntPtr in the block's first eight bytes.
	/// SetManagedHandleTarget attaches the dialog later, and FreeManagedHandle must run exactly
	/// once to release the handle.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static NativeBlock8D* AllocManagedHandle(NativeBlock8D* block)
	{
		IntPtr handle = (IntPtr)GCHandle.Alloc((object)null);
		*(void**)block = handle.ToPointer();
		return block;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void FreeManagedHandle(NativeBlock8D* block)
	{
		// Rebuilds the GCHandle from the first eight bytes, where AllocManagedHandle left it.
		IntPtr pointer = new IntPtr(*(long*)block);
		GCHandle handle = (GCHandle)pointer;
		// After freeing, the slot is set to 0 so the block no longer holds a released handle
		// value.
		handle.Free();
		*(long*)block = 0L;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static NativeBlock8D* SetManagedHandleTarget(NativeBlock8D* block, xNormal_3dsmax_sbm_exporter.MainDlg target)
	{
		// Replaces the target of the existing handle. The block must come from AllocManagedHandle
		// and must not be freed yet.
		IntPtr pointer = new IntPtr(*(long*)block);
		GCHandle handle = (GCHandle)pointer;
		handle.Target = (object)target;
		return block;
	}

	[SecuritySafeCritical]
	internal static xNormal_3dsmax_sbm_exporter.MainDlg GetManagedHandleTarget(NativeBlock8D* block)
	{
		IntPtr pointer = new IntPtr(*(long*)block);
		GCHandle handle = (GCHandle)pointer;
		// A null target returns null. A target that is not a MainDlg makes the cast throw
		// InvalidCastException.
		return (xNormal_3dsmax_sbm_exporter.MainDlg)handle.Target;
	}

	internal static void DisposeGyContainer(std.ContainerC* container)
	{
		DestroyContainerC(container);
	}

	internal static void DisposeHostHolder(std.HostGeometryHolder* holder)
	{
		// The holder's first field is the owned geometry pointer. When it is null there is nothing
		// to tear down.
		HostGeometry* geometry = *(HostGeometry**)holder;
		if (geometry != null)
		{
			// The geometry is destroyed before its memory is deleted, and that order must be kept.
			// The holder's field is not cleared afterward.
			DestroyHostGeometry(geometry);
			delete((void*)geometry);
		}
	}

	internal static void DisposeHhContainer(std.ContainerD* container)
	{
		DestroyContainerD(container);
	}

	/// <summary>
	/// Each DeleteXxPointer below deletes the pointer in its owner's first field and leaves that
	/// field as it was. Disposing the same owner twice would therefore delete the same block twice.
	/// </summary>
	internal static void DeleteCvPointer(std.OwnedPointerA* owner)
	{
		delete(*(void**)owner);
	}

	internal static void DeleteCwPointer(std.OwnedPointerB* owner)
	{
		delete(*(void**)owner);
	}

	internal static void DeleteCxPointer(std.OwnedPointerC* owner)
	{
		delete(*(void**)owner);
	}

	internal static void DeleteCyPointer(std.OwnedPointerD* owner)
	{
		delete(*(void**)owner);
	}

	internal static void DeleteCzPointer(std.OwnedPointerE* owner)
	{
		delete(*(void**)owner);
	}

	internal static void DeleteDaPointer(std.OwnedPointerF* owner)
	{
		delete(*(void**)owner);
	}

	internal static void DeleteDbPointer(std.OwnedPointerG* owner)
	{
		delete(*(void**)owner);
	}

	internal static void DeleteDcPointer(std.OwnedPointerH* owner)
	{
		delete(*(void**)owner);
	}

	internal static void DeleteDdPointer(std.OwnedPointerI* owner)
	{
		delete(*(void**)owner);
	}

	internal static void DeleteHkPointer(std.OwnedPointerJ* owner)
	{
		delete(*(void**)owner);
	}

	/// <summary>
	/// Like InitNarrowStringView: only the text pointer is stored, and owner is not recorded.
	/// </summary>
	internal static std.WideStringView* InitWideStringView(std.WideStringView* view, char* text, std._Container_base0* owner)
	{
		*(char**)view = text;
		return view;
	}

	/// <summary>
	/// Only the node pointer is stored, in the iterator's first field; list is not recorded.
	/// </summary>
	internal static std.NodeIterator* InitNodeIterator(std.NodeIterator* iterator, std.TreeNode* node, std.TreeList* list)
	{
		*(std.TreeNode**)iterator = node;
		return iterator;
	}

	/// <summary>
	/// Allocates count elements of 72 bytes each for the vector and tree-node allocators below. A
	/// count of 0 returns null without allocating.
	/// </summary>
	private static void* AllocateElements(ulong count)
	{
		void* block = null;
		if (count != 0ul)
		{
			// This guards count * 72 against overflow. ulong.MaxValue / 72 is the largest count
			// whose product still fits, and anything above it goes to ThrowBadAlloc.
			if (ulong.MaxValue / 72ul < count)
			{
				ThrowBadAlloc();
				// ThrowBadAlloc is expected to throw; null is returned only if it comes back.
				return null;
			}
			// For example, a count of 3 asks AllocateMemory for 216 bytes.
			block = AllocateMemory(count * 72ul);
			if (block == null)
			{
				ThrowBadAlloc();
				return null;
			}
		}
		return block;
	}

	/// <summary>
	/// All ten typed allocators ignore hint and share the 72-byte element size of AllocateElements.
	/// </summary>
	internal static std.VectorBlockA* AllocVectorBlockA(ulong count, std.VectorBlockA* hint)
	{
		return (std.VectorBlockA*)AllocateElements(count);
	}

	internal static std.VectorBlockB* AllocVectorBlockB(ulong count, std.VectorBlockB* hint)
	{
		return (std.VectorBlockB*)AllocateElements(count);
	}

	internal static std.VectorBlockC* AllocVectorBlockC(ulong count, std.VectorBlockC* hint)
	{
		return (std.VectorBlockC*)AllocateElements(count);
	}

	internal static std.VectorBlockD* AllocVectorBlockD(ulong count, std.VectorBlockD* hint)
	{
		return (std.VectorBlockD*)AllocateElements(count);
	}

	internal static std.VectorBlockE* AllocVectorBlockE(ulong count, std.VectorBlockE* hint)
	{
		return (std.VectorBlockE*)AllocateElements(count);
	}

	internal static std.VectorBlockF* AllocVectorBlockF(ulong count, std.VectorBlockF* hint)
	{
		return (std.VectorBlockF*)AllocateElements(count);
	}

	internal static std.VectorBlockG* AllocVectorBlockG(ulong count, std.VectorBlockG* hint)
	{
		return (std.VectorBlockG*)AllocateElements(count);
	}

	internal static std.VectorBlockH* AllocVectorBlockH(ulong count, std.VectorBlockH* hint)
	{
		return (std.VectorBlockH*)AllocateElements(count);
	}

	internal static std.VectorBlockI* AllocVectorBlockI(ulong count, std.VectorBlockI* hint)
	{
		return (std.VectorBlockI*)AllocateElements(count);
	}

	internal static std.TreeNode* AllocTreeNodeBlock(ulong count, std.TreeNode* hint)
	{
		return (std.TreeNode*)AllocateElements(count);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsNativeDllMainActive()
	{
		// uint.MaxValue is treated as active.
		if (__native_dllmain_reason == uint.MaxValue)
		{
			return true;
		}
		// Any other value counts as active unless it is 1 or 0.
		return __native_dllmain_reason != 1u && __native_dllmain_reason != 0u;
	}

	internal static void ThrowLoadHandlerException(Exception innerException, Exception nestedException)
	{
		// Carries both the exception that failed the load and the one raised while cleaning up, so
		// neither is lost.
		throw new CrtImplementationDetails.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
	}

	internal static void ThrowModuleLoadException(string errorMessage)
	{
		throw new CrtImplementationDetails.ModuleLoadException(errorMessage);
	}

	internal static void ThrowModuleLoadException(string errorMessage, Exception innerException)
	{
		throw new CrtImplementationDetails.ModuleLoadException(errorMessage, innerException);
	}

	/// <summary>
	/// FailUnloadRegistration uses this to hook OnAppDomainUnload into the module uninitializer.
	/// </summary>
	internal static void RegisterUninitializer(EventHandler handler)
	{
		CrtImplementationDetails.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
	}

	[SecuritySafeCritical]
	internal static int KeepCookieAlive(void* cookie)
	{
		// Keeps a boxed int.MaxValue reachable and always returns 0; cookie is not read.
		GC.KeepAlive((object)int.MaxValue);
		return 0;
	}

	[SecuritySafeCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsStartupInProgress()
	{
		// True if the first phase is pending and not yet done. Also true if the second phase is
		// pending, not done, and native startup is still uninitialized.
		return (IsFirstPhasePending() && !FirstPhaseDone)
			|| (IsSecondPhasePending() && !SecondPhaseDone && __native_startup_state == __enative_startup_state.__uninitialized);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsShutdownFlagSet()
	{
		return ShutdownFlag;
	}

	/// <summary>
	/// The Reset methods from here to ResetInitProgress put each state field back to its starting
	/// value. Clearing UnloadRegistered and UnloadGuard changes whether OnAppDomainUnload will act.
	/// </summary>
	internal static void ResetUnloadRegistered()
	{
		UnloadRegistered = 0;
	}

	internal static void ResetUnloadGuard()
	{
		UnloadGuard = 0;
	}

	internal static void ResetStartupComplete()
	{
		StartupComplete = false;
	}

	internal static void ResetLoaderProgress()
	{
		LoaderProgress = CrtImplementationDetails.Progress.State.Unregistered;
	}

	internal static void ResetUnloadProgress()
	{
		UnloadProgress = CrtImplementationDetails.Progress.State.Unregistered;
	}

	internal static void ResetShutdownProgress()
	{
		ShutdownProgress = CrtImplementationDetails.Progress.State.Unregistered;
	}

	internal static void ResetInitProgress()
	{
		InitProgress = CrtImplementationDetails.Progress.State.Unregistered;
	}

	[SecurityCritical]
	internal static void FailAppDomainInit(CrtImplementationDetails.LanguageSupport* support)
	{
		// The message is stored before InitializeDefaultAppDomain runs, so a throw from that call
		// leaves matching text for GetNativeStateMessage.
		SetNativeStateMessage((NativeBlock8C*)support, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		InitializeDefaultAppDomain();
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void FailUnloadRegistration(CrtImplementationDetails.LanguageSupport* support)
	{
		// The message is set before registering, for the same reason as in FailAppDomainInit.
		SetNativeStateMessage((NativeBlock8C*)support, "The C++ module failed to load during registration for the unload events.\n");
		RegisterUninitializer(new EventHandler(OnAppDomainUnload));
	}

	[SecurityCritical]
	internal static void RunAppExitCallback()
	{
		_app_exit_callback();
	}

	[SecurityCritical]
	internal static int RunExitCallback(void* cookie)
	{
		// The exit callback runs first. The first-phase flag is then cleared, native teardown
		// happens only if owned, and the second-phase flag is cleared last. The result is always
		// 0.
		_exit_callback();
		FirstPhaseDone = false;
		if (NativeStartupOwned)
		{
			// _cexit runs only when this module owns native startup. The state then returns to
			// uninitialized and ownership is dropped, so a second call skips _cexit.
			_cexit();
			__native_startup_state = __enative_startup_state.__uninitialized;
			NativeStartupOwned = false;
		}
		SecondPhaseDone = false;
		return 0;
	}

	[SecurityCritical]
	[PrePrepareMethod]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static void OnAppDomainUnload(object source, EventArgs arguments)
	{
		// Both conditions are needed: unload must be registered, and the atomic swap must be the
		// first to set UnloadGuard. A repeated event then finds UnloadGuard at 1 and leaves.
		if (UnloadRegistered != 0 && Interlocked.Exchange(ref UnloadGuard, 1) == 0)
		{
			// The domain count is decremented before the callbacks. Only the call that brings it
			// to 0 runs the process-wide exit after the per-domain one.
			bool lastDomain = Interlocked.Decrement(ref AppDomainCount) == 0;
			RunAppExitCallback();
			if (lastDomain)
			{
				RunProcessExit();
			}
		}
	}

	/// <summary>
	/// Undoes the increment made by LoadNativeModule when a load fails. Any exception raised during
	/// this cleanup is wrapped together with innerException.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void ReleaseLoadLock(CrtImplementationDetails.LanguageSupport* support, Exception innerException)
	{
		try
		{
			// Same decrement-then-exit order as OnAppDomainUnload, with the same rule that the
			// last domain runs the process exit.
			bool lastDomain = Interlocked.Decrement(ref AppDomainCount) == 0;
			RunAppExitCallback();
			if (lastDomain)
			{
				RunProcessExit();
			}
		}
		catch (Exception nestedException)
		{
			ThrowLoadHandlerException(innerException, nestedException);
		}
		catch
		{
			// A non-Exception throw leaves no nested object, so null is passed in its place.
			ThrowLoadHandlerException(innerException, null);
		}
	}

	[SecurityCritical]
	internal static CrtImplementationDetails.LanguageSupport* InitLanguageSupportHandle(CrtImplementationDetails.LanguageSupport* support)
	{
		// The handle is created before any message is stored. SetNativeStateMessage and
		// GetNativeStateMessage both need it.
		AllocNativeStateHandle((NativeBlock8C*)support);
		return support;
	}

	[SecurityCritical]
	internal static void DisposeLanguageSupportHandle(CrtImplementationDetails.LanguageSupport* support)
	{
		FreeNativeStateHandle((NativeBlock8C*)support);
	}

	/// <summary>
	/// Counts this domain, runs InitializeModule, and on any failure undoes the count and throws
	/// ModuleLoadException carrying the most recent stored message.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static void LoadNativeModule(CrtImplementationDetails.LanguageSupport* support)
	{
		bool counted = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			// Default message, which later steps such as FailAppDomainInit may replace before they
			// run.
			SetNativeStateMessage((NativeBlock8C*)support, "The C++ module failed to load.\n");
			// The increment sits in the finally of an empty try inside a constrained region, so it
			// cannot be cut off partway. After that, counted reliably says whether there is a
			// count to undo.
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				Interlocked.Increment(ref AppDomainCount);
				counted = true;
			}
			InitializeModule(support);
		}
		catch (Exception exception)
		{
			// The count is undone only if it was taken; otherwise ReleaseLoadLock would decrement
			// a count that was never incremented.
			if (counted)
			{
				ReleaseLoadLock(support, exception);
			}
			// Reads back whatever message the failing step stored, then throws it with the
			// original exception as the inner exception.
			ThrowModuleLoadException(GetNativeStateMessage((NativeBlock8C*)support), exception);
		}
		catch
		{
			if (counted)
			{
				ReleaseLoadLock(support, null);
			}
			ThrowModuleLoadException(GetNativeStateMessage((NativeBlock8C*)support), (Exception)null);
		}
	}

	/// <summary>
	/// Same scheme as AllocManagedHandle, but the target will be a message string.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static NativeBlock8C* AllocNativeStateHandle(NativeBlock8C* block)
	{
		IntPtr handle = (IntPtr)GCHandle.Alloc((object)null);
		*(void**)block = handle.ToPointer();
		return block;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void FreeNativeStateHandle(NativeBlock8C* block)
	{
		IntPtr pointer = new IntPtr(*(long*)block);
		GCHandle handle = (GCHandle)pointer;
		// After Free, the slot is zeroed so no released handle value remains in the block.
		handle.Free();
		*(long*)block = 0L;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static NativeBlock8C* SetNativeStateMessage(NativeBlock8C* block, string message)
	{
		IntPtr pointer = new IntPtr(*(long*)block);
		GCHandle handle = (GCHandle)pointer;
		// Overwrites any earlier message; only the most recent one is kept.
		handle.Target = (object)message;
		return block;
	}

	[SecuritySafeCritical]
	internal static string GetNativeStateMessage(NativeBlock8C* block)
	{
		IntPtr pointer = new IntPtr(*(long*)block);
		GCHandle handle = (GCHandle)pointer;
		// Returns null if no message was ever set.
		return (string)handle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static ValueType GetManagedValueObject()
	{
		if (ManagedHandleSlot != null)
		{
			IntPtr pointer = new IntPtr(ManagedHandleSlot);
			// The stored value is turned back into a GCHandle and returned boxed as a ValueType.
			return (ValueType)GCHandle.FromIntPtr(pointer);
		}
		return null;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void SetManagedValueObject(object value)
	{
		// The slot is cleared before storing, so the old handle value is not reused.
		ManagedHandleSlot = null;
		StoreManagedValue(value);
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasManagedValue()
	{
		return LoadManagedValue() != null;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void IncrementInitLock()
	{
		// The lock object is created lazily on the first entry, and the depth restarts at 0 before
		// being incremented.
		if (!HasManagedValue())
		{
			SetManagedValueObject(new object());
			InitLockDepth = 0;
		}
		// For example, two calls leave a depth of 2, and only the second DecrementInitLock after
		// that clears the object.
		InitLockDepth = InitLockDepth + 1;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void DecrementInitLock()
	{
		// Calls must pair with IncrementInitLock; an extra decrement takes the depth below zero,
		// and the object is then not cleared.
		InitLockDepth = InitLockDepth - 1;
		if (InitLockDepth == 0)
		{
			ClearManagedValue();
		}
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void EnterManagedLock()
	{
		// Monitor.Enter throws on null, so callers check HasManagedValue first, as
		// TryEnterManagedLock does.
		Monitor.Enter(LoadManagedValue());
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void ExitManagedLock()
	{
		Monitor.Exit(LoadManagedValue());
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryEnterManagedLock()
	{
		// Reports whether the monitor was entered, so the caller knows whether a matching exit is
		// owed.
		bool entered = false;
		if (HasManagedValue())
		{
			EnterManagedLock();
			entered = true;
		}
		return entered;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryExitManagedLock()
	{
		// Exits only when a lock object exists.
		bool exited = false;
		if (HasManagedValue())
		{
			ExitManagedLock();
			exited = true;
		}
		return exited;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool EnsureManagedValue()
	{
		// Raises the init depth and reports whether a lock object now exists. Each call must later
		// be balanced by ReleaseInitLock.
		IncrementInitLock();
		return HasManagedValue();
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void ReleaseInitLock()
	{
		DecrementInitLock();
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static int _initatexit_m()
	{
		int result = 0;
		if (EnsureManagedValue())
		{
			// 256 bytes hold 32 eight-byte function pointers, which matches the size of 32 set
			// below.
			IntPtr block = Marshal.AllocHGlobal(256);
			ExitListBegin = (delegate*<void>*)EncodePointer(block.ToPointer());
			// End equals begin, so the list starts empty. Both values are in encoded form.
			ExitListEnd = ExitListBegin;
			ExitListSize = 32ul;
			// Returns 1 only when the lock object exists; without it the list is not set up and
			// the result is 0.
			result = 1;
		}
		return result;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static int _initatexit_app_domain()
	{
		if (EnsureManagedValue())
		{
			IntPtr block = Marshal.AllocHGlobal(256);
			__onexitbegin_app_domain = (delegate*<void>*)EncodePointer(block.ToPointer());
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 32ul;
		}
		// Unlike _initatexit_m, this returns 1 even when no list was set up.
		return 1;
	}

	[DebuggerStepThrough]
	internal static ModuleHandle GetThisModuleHandle()
	{
		return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
	{
		ModuleHandle module = GetThisModuleHandle();
		// The pointer's value is used as a metadata token, truncated to int, and resolved in this
		// module. The method's native entry point is then returned as a function pointer.
		RuntimeMethodHandle method = module.ResolveMethodHandle((int)(long)methodToken);
		IntPtr pointer = method.GetFunctionPointer();
		return (delegate*<void*>)pointer.ToPointer();
	}
}
