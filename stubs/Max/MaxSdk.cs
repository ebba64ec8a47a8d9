// Stands in for 3ds Max, the host of the SBM exporter plug-in (SbmExporter), which cannot be had here:
// the SDK types the plug-in names, and only the SDK members it calls (core interface, nodes, ObjectState,
// ObjectWrapper, Mesh, Matrix3 and Point3 helpers, Tab<INode*>, the ClassDesc and SceneExport virtual
// tables, the heap), holding a scene that its user builds (MaxScene, MaxNode, MaxMesh). A native object is
// a holder of a GCHandle (the program's NewManagedHolder); what the SDK hands out by pointer is pinned.
// It is compiled into the plug-in, as the SDK's libraries are linked into a real one; MaxHostExample.cs
// plays the host.
extern alias prog;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass] internal struct HWND__ { private int _value; }
[NativeCppClass] internal struct HDC__ { private int _value; }
[NativeCppClass] internal struct HINSTANCE__ { private int _value; }
[NativeCppClass] internal struct ParamBlockDesc2 { private long _value; }
[NativeCppClass] internal struct ParamMap2UserDlgProc { private long _value; }
[NativeCppClass] internal struct IParamMap2 { private long _value; }
[NativeCppClass] internal struct ActionTable { private long _value; }
[NativeCppClass] internal struct ReferenceTarget { private long _value; }
[NativeCppClass] internal struct Manipulator { private long _value; }
[NativeCppClass] internal struct ISave { private long _value; }
[NativeCppClass] internal struct ILoad { private long _value; }
[NativeCppClass] internal struct Box2 { private long _value; }
[NativeCppClass] internal struct ExtendedInterface { private long _value; }
[NativeCppClass] internal struct CStr { private long _value; }
[NativeCppClass] internal struct ExpInterface { private long _value; }
internal enum IOResult { IO_OK, IO_END, IO_ERROR }
namespace MaxSDK.Util
{
    [NativeCppClass] internal struct OutOfRangeException { private long _value; }
    [NativeCppClass] internal struct TabOutOfRangeException { private long _value; }
}

/// <summary>
/// ClassDesc and ClassDesc2: the plug-in fills the virtual table; the host calls through it. The entries
/// are function pointers kept as void* (Mono cannot load a field of function-pointer type).
/// </summary>
[NativeCppClass] internal unsafe struct ClassDesc { internal ClassDescVtbl* vfptr; }
[NativeCppClass] internal unsafe struct ClassDesc2 { internal ClassDescVtbl* vfptr; }
internal unsafe struct ClassDescVtbl
{
    /// <summary>int (ClassDesc*), void* (ClassDesc*, int loading), MCHAR* (ClassDesc*), uint (ClassDesc*), MCHAR* (ClassDesc*).</summary>
    internal void* IsPublic, Create, ClassName, SuperClassID, Category;
}

/// <summary>SceneExport: the exporter object starts with its virtual table (entries as in ClassDescVtbl).</summary>
[NativeCppClass] internal unsafe struct SceneExport { internal SceneExportVtbl* vfptr; }
internal unsafe struct SceneExportVtbl
{
    /// <summary>int (SceneExport*); MCHAR* (SceneExport*, int); MCHAR* (SceneExport*) for the six texts.</summary>
    internal void* ExtCount, Ext, LongDesc, ShortDesc, AuthorName, CopyrightMessage, OtherMessage1, OtherMessage2;
    /// <summary>uint (SceneExport*); void (SceneExport*, HWND__*); int (SceneExport*, MCHAR* name, ExpInterface*, Interface*, BOOL suppressPrompts, DWORD options); int (SceneExport*, int ext, DWORD options).</summary>
    internal void* Version, ShowAbout, DoExport, SupportsOptions;
}

[NativeCppClass] internal unsafe struct Matrix3 { internal fixed float m[12]; internal uint flags; }
[NativeCppClass] internal unsafe struct TVFace { internal fixed uint t[3]; }
[NativeCppClass] internal unsafe struct GenFace { internal uint numVerts; internal uint* verts; }
[NativeCppClass] internal struct RVertex { internal uint rFlags; internal Point3 rn; }
[NativeCppClass] internal struct ObjectState { internal nint obj; }

/// <summary>The core interface: the scene's root node and the current time.</summary>
[NativeCppClass] internal unsafe struct Interface
{
    internal nint m_handle;

    internal static INode* GetRootNode(Interface* ip) => (INode*)prog::Module1.GetManaged<MaxScene>(ip).Root.Native;

    internal static int GetTime(Interface* ip) => prog::Module1.GetManaged<MaxScene>(ip).Time;
}

[NativeCppClass] internal unsafe struct INode
{
    internal nint m_handle;

    private static MaxNode Of(INode* node) => prog::Module1.GetManaged<MaxNode>(node);

    internal static int NumberOfChildren(INode* node) => Of(node).Children.Count;

    internal static INode* GetChildNode(INode* node, int i) => (INode*)Of(node).Children[i].Native;

    internal static string GetName(INode* node) => Of(node).Name;

    internal static int Selected(INode* node) => Of(node).Selected ? 1 : 0;

    /// <summary>The object at the top of the node's stack; here always its triangle mesh (0 for none).</summary>
    internal static ObjectState* EvalWorldState(INode* node, ObjectState* result, int t)
    {
        result->obj = Of(node).Mesh?.Native ?? 0;
        return result;
    }

    internal static Matrix3* GetObjTMAfterWSM(INode* node, Matrix3* result, int t)
    {
        for (int i = 0; i < 12; i++)
        {
            result->m[i] = Of(node).Transform[i];
        }
        return result;
    }

    /// <summary>The cage object of the node's Projection modifier (its mesh with pushed-out positions); obj 0 without one.</summary>
    internal static ObjectState* GetProjectionCage(INode* node, ObjectState* result)
    {
        result->obj = Of(node).Cage?.Native ?? 0;
        return result;
    }
}

/// <summary>Tab&lt;INode*&gt;.</summary>
[NativeCppClass] internal unsafe struct INodeTab
{
    internal nint m_handle;

    internal static INodeTab* New() => (INodeTab*)prog::Module1.NewManagedHolder(new List<nint>(), (ulong)sizeof(INodeTab));

    internal static int Count(INodeTab* tab) => prog::Module1.GetManaged<List<nint>>(tab).Count;

    internal static INode* Get(INodeTab* tab, int i) => (INode*)prog::Module1.GetManaged<List<nint>>(tab)[i];

    internal static void Append(INodeTab* tab, INode* node) => prog::Module1.GetManaged<List<nint>>(tab).Add((nint)node);
}

/// <summary>ObjectWrapper over the triangle mesh of an ObjectState.</summary>
[NativeCppClass] internal unsafe struct ObjectWrapper
{
    internal nint m_mesh;

    internal static bool Init(ObjectWrapper* wrapper, int t, ObjectState* os)
    {
        wrapper->m_mesh = os->obj;
        return os->obj != 0;
    }

    internal static Mesh* GetTriMesh(ObjectWrapper* wrapper) => (Mesh*)wrapper->m_mesh;
}

[NativeCppClass] internal struct Mesh { internal nint m_handle; }

/// <summary>The scene 3ds Max holds; Native is its core interface.</summary>
internal sealed class MaxScene
{
    internal readonly MaxNode Root = new MaxNode("Scene Root", null);

    internal int Time;

    internal readonly unsafe nint Native;

    internal unsafe MaxScene()
    {
        Native = (nint)prog::Module1.NewManagedHolder(this, (ulong)sizeof(Interface));
    }

    /// <summary>Adds a node under the root; transform is the 4 rows of a Matrix3 (null: identity).</summary>
    internal MaxNode Add(string name, MaxMesh mesh, float[] transform = null)
    {
        MaxNode node = new MaxNode(name, mesh) { Transform = transform ?? new float[] { 1, 0, 0, 0, 1, 0, 0, 0, 1, 0, 0, 0 } };
        Root.Children.Add(node);
        return node;
    }
}

internal sealed class MaxNode
{
    internal readonly string Name;
    internal readonly MaxMesh Mesh;
    internal MaxMesh Cage;
    internal bool Selected;
    internal float[] Transform = { 1, 0, 0, 0, 1, 0, 0, 0, 1, 0, 0, 0 };
    internal readonly List<MaxNode> Children = new List<MaxNode>();
    internal readonly nint Native;

    internal unsafe MaxNode(string name, MaxMesh mesh)
    {
        Name = name;
        Mesh = mesh;
        Native = (nint)prog::Module1.NewManagedHolder(this, (ulong)sizeof(INode));
    }
}

/// <summary>A triangle mesh: positions (x, y, z), faces (3 position indices) and map channels (0 = vertex colours, 1 = UVs).</summary>
internal sealed unsafe class MaxMesh
{
    internal readonly float[] Verts;
    internal readonly uint[] Faces;
    internal readonly Dictionary<int, (float[] verts, uint[] faces)> Maps = new Dictionary<int, (float[], uint[])>();
    internal float[] FaceNormals;
    internal RVertex[] RVerts;
    internal readonly nint Native;

    internal MaxMesh(float[] verts, int[] faces)
    {
        Verts = verts;
        Faces = System.Array.ConvertAll(faces, f => (uint)f);
        Native = (nint)prog::Module1.NewManagedHolder(this, (ulong)sizeof(Mesh));
    }

    /// <summary>Sets map channel mp: its vertices (3 floats each) and faces (null: the mesh's own faces).</summary>
    internal MaxMesh Map(int mp, float[] verts, int[] faces = null)
    {
        Maps[mp] = (verts, faces == null ? Faces : System.Array.ConvertAll(faces, f => (uint)f));
        return this;
    }

    internal static MaxMesh Of(void* mesh) => prog::Module1.GetManaged<MaxMesh>(mesh);

    private static readonly Dictionary<object, GCHandle> Pinned = new Dictionary<object, GCHandle>();

    /// <summary>The address of an array the mesh hands out; it is pinned once and stays so while the process runs.</summary>
    internal static void* Pin(object array)
    {
        lock (Pinned)
        {
            if (!Pinned.TryGetValue(array, out GCHandle handle))
            {
                Pinned.Add(array, handle = GCHandle.Alloc(array, GCHandleType.Pinned));
            }
            return handle.AddrOfPinnedObject().ToPointer();
        }
    }
}

/// <summary>The SDK functions the plug-in imports (its mended DllImport lines call these).</summary>
internal static unsafe class MaxSdk
{
    internal static ClassDesc2* CloneClassDesc(ClassDesc2* desc) => desc;

    internal static void DisposeClassDesc(ClassDesc2* desc)
    {
    }

    /// <summary>The stand-in has no parameter blocks, so there is no dialog procedure to keep.</summary>
    internal static void SetUserDlgProc(ClassDesc2* desc, ParamBlockDesc2* paramBlock, short mapId, ParamMap2UserDlgProc* proc)
    {
    }

    internal static void ThrowOutOfRange(MaxSDK.Util.OutOfRangeException* exception)
    {
    }

    /// <summary>Matrix3::PointTransform: p times the matrix, with its translation row.</summary>
    internal static Point3* TransformPoint3(Matrix3* matrix, Point3* result, Point3* point)
    {
        MultiplyPoint3ByMatrix(matrix, result, point);
        result->x += matrix->m[9];
        result->y += matrix->m[10];
        result->z += matrix->m[11];
        return result;
    }

    /// <summary>Matrix3::VectorTransform: p times the matrix's 3 x 3 part.</summary>
    internal static Point3* MultiplyPoint3ByMatrix(Matrix3* matrix, Point3* result, Point3* point)
    {
        float* m = matrix->m;
        Point3 p = *point;
        result->x = p.x * m[0] + p.y * m[3] + p.z * m[6];
        result->y = p.x * m[1] + p.y * m[4] + p.z * m[7];
        result->z = p.x * m[2] + p.y * m[5] + p.z * m[8];
        return result;
    }

    internal static Point3* Normalize(Point3* result, Point3* point)
    {
        Point3 p = *point;
        float length = (float)System.Math.Sqrt(p.x * p.x + p.y * p.y + p.z * p.z);
        float scale = length > 0f ? 1f / length : 0f;
        result->x = p.x * scale;
        result->y = p.y * scale;
        result->z = p.z * scale;
        return result;
    }

    /// <summary>Mesh::mapSupport(mp).</summary>
    internal static int GetMeshFaceCount(Mesh* mesh, int channel) => MaxMesh.Of(mesh).Maps.ContainsKey(channel) ? 1 : 0;

    /// <summary>Mesh::getNumMapVerts(mp).</summary>
    internal static int GetMeshVertexCount(Mesh* mesh, int channel) => MaxMesh.Of(mesh).Maps[channel].verts.Length / 3;

    /// <summary>Mesh::mapVerts(mp).</summary>
    internal static Point3* GetMeshVertex(Mesh* mesh, int index) => (Point3*)MaxMesh.Pin(MaxMesh.Of(mesh).Maps[index].verts);

    /// <summary>Mesh::mapFaces(mp).</summary>
    internal static TVFace* GetMeshFace(Mesh* mesh, int index) => (TVFace*)MaxMesh.Pin(MaxMesh.Of(mesh).Maps[index].faces);

    /// <summary>Mesh::getFaceNormal(i), valid after checkNormals.</summary>
    internal static Point3* GetMeshNormal(Mesh* mesh, int index) => (Point3*)MaxMesh.Pin(MaxMesh.Of(mesh).FaceNormals) + index;

    /// <summary>Mesh::getRVertPtr(i): the render vertex, whose normal smooths the faces around it.</summary>
    internal static RVertex* GetMeshRVertex(Mesh* mesh, int index) => (RVertex*)MaxMesh.Pin(MaxMesh.Of(mesh).RVerts) + index;

    /// <summary>Mesh::checkNormals(illum): builds the face normals and the render vertices' normals.</summary>
    internal static void ResetMeshChannel(Mesh* mesh, int channel)
    {
        MaxMesh m = MaxMesh.Of(mesh);
        float[] v = m.Verts;
        m.FaceNormals = new float[m.Faces.Length];
        m.RVerts = new RVertex[v.Length / 3];
        for (int f = 0; f < m.Faces.Length; f += 3)
        {
            uint a = m.Faces[f] * 3, b = m.Faces[f + 1] * 3, c = m.Faces[f + 2] * 3;
            Point3 e1 = new Point3 { x = v[b] - v[a], y = v[b + 1] - v[a + 1], z = v[b + 2] - v[a + 2] };
            Point3 e2 = new Point3 { x = v[c] - v[a], y = v[c + 1] - v[a + 1], z = v[c + 2] - v[a + 2] };
            Point3 n = new Point3 { x = e1.y * e2.z - e1.z * e2.y, y = e1.z * e2.x - e1.x * e2.z, z = e1.x * e2.y - e1.y * e2.x };
            Normalize(&n, &n);
            m.FaceNormals[f] = n.x;
            m.FaceNormals[f + 1] = n.y;
            m.FaceNormals[f + 2] = n.z;
            for (int k = 0; k < 3; k++)
            {
                fixed (RVertex* r = &m.RVerts[m.Faces[f + k]])
                {
                    r->rn.x += n.x;
                    r->rn.y += n.y;
                    r->rn.z += n.z;
                }
            }
        }
        for (int i = 0; i < m.RVerts.Length; i++)
        {
            fixed (RVertex* r = &m.RVerts[i])
            {
                Normalize(&r->rn, &r->rn);
            }
        }
    }

    /// <summary>ObjectWrapper::NumFaces.</summary>
    internal static int GetObjectFaceCount(ObjectWrapper* wrapper) => MaxMesh.Of(ObjectWrapper.GetTriMesh(wrapper)).Faces.Length / 3;

    /// <summary>ObjectWrapper::NumVerts.</summary>
    internal static int GetObjectVertexCount(ObjectWrapper* wrapper) => MaxMesh.Of(ObjectWrapper.GetTriMesh(wrapper)).Verts.Length / 3;

    /// <summary>ObjectWrapper::GetVert(i).</summary>
    internal static Point3* GetObjectPoint(ObjectWrapper* wrapper, int index) => (Point3*)MaxMesh.Pin(MaxMesh.Of(ObjectWrapper.GetTriMesh(wrapper)).Verts) + index;

    /// <summary>ObjectWrapper::GetFace(i).</summary>
    internal static GenFace* GetObjectFace(ObjectWrapper* wrapper, GenFace* result, int index)
    {
        result->numVerts = 3;
        result->verts = (uint*)MaxMesh.Pin(MaxMesh.Of(ObjectWrapper.GetTriMesh(wrapper)).Faces) + index * 3;
        return result;
    }

    internal static void ResetObjectState(ObjectState* state)
    {
        state->obj = 0;
    }

    internal static void* AllocateHeap(ulong size) => Marshal.AllocHGlobal((nint)size).ToPointer();

    internal static void FreeHeap(void* block) => Marshal.FreeHGlobal((nint)block);
}
