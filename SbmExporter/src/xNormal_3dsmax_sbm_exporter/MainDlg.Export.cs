// MainDlg's constructor and its export worker: the scene's meshes through the host's SDK (the 3ds Max
// stand-in here), into the program's geometry, written as one SBM by the program's SBM exporter.
extern alias prog;
using System.Text;
using xNormalC_SDK_106;

namespace xNormal_3dsmax_sbm_exporter
{
  internal sealed partial class MainDlg
  {
    /// <summary>
    /// Collects the nodes to export (every node of the scene, or the selected ones) and sets up the
    /// dialog. Without user intervention the dialog exports on Load and closes when done.
    /// </summary>
    internal unsafe MainDlg(string file, ExpInterface* pExpInterface, Interface* pInterface, bool exportSelected, bool withUserIntervention)
    {
      // The arguments are stored before AddNodes runs, because AddNodes reads m_bExportSelected.
      m_strFile = file;
      m_pExpInterface = pExpInterface;
      m_pInterface = pInterface;
      m_bExportSelected = exportSelected;
      m_bExportWithUserIntervention = withUserIntervention;
      m_lock = new object();
      // The native node table must exist before AddNodes appends to it.
      m_pNodesToExport = INodeTab.New();
      // Starts at the scene root. The root itself is never added, only the nodes below it.
      AddNodes(Interface.GetRootNode(pInterface));
      InitializeComponent();
      PutAboutLabel();
    }

    /// <summary>
    /// Depth-first and parent before child. Children are searched even when their parent is not
    /// exported, so a selected node under an unselected parent is still found.
    /// </summary>
    private unsafe void AddNodes(INode* node)
    {
      for (int i = 0; i < INode.NumberOfChildren(node); i++)
      {
        INode* child = INode.GetChildNode(node, i);
        if (!m_bExportSelected || INode.Selected(child) != 0)
        {
          INodeTab.Append(m_pNodesToExport, child);
        }
        AddNodes(child);
      }
    }

    /// <summary>
    /// The worker: each node's mesh in world space with the chosen channels (UVs from map channel 1,
    /// vertex colours from channel 0, normals per face or smoothed per vertex, the Projection cage, the
    /// tangent basis), then one SBM. Stop ends it before the file is written.
    /// </summary>
    private unsafe void ExportProc()
    {
      // Collects one PolyMesh per node that yields an object; it is written as a single file at
      // the end.
      Geometry geometry = new Geometry();
      StringBuilder err = new StringBuilder();
      // The native callback wraps a managed ProgressCallback. A fraction of 0.5 reaches the window
      // as 50, and when NotifyFromThread returns false, the callback stops the work.
      m_pCallback = (IProgressCallback*)prog::Module1.NewManagedHolder(new ProgressCallback((fraction, message) => NotifyFromThread(message, (int)(fraction * 100f))), (ulong)sizeof(IProgressCallback));
      // The geometry, file name and error text are wrapped as native objects so ExportMeshSBM can
      // reach them. All of them are freed in the finally block below.
      HostGeometry* pGeometry = (HostGeometry*)prog::Module1.NewManagedHolder(geometry, (ulong)sizeof(HostGeometry));
      IString* pFile = (IString*)prog::Module1.NewManagedHolder(new StringBuilder(m_strFile), (ulong)sizeof(IString));
      IString* pErr = (IString*)prog::Module1.NewManagedHolder(err, (ulong)sizeof(IString));
      try
      {
        // Every node is evaluated at this one scene time.
        int time = Interface.GetTime(m_pInterface);
        int count = INodeTab.Count(m_pNodesToExport);
        bool go = true;
        // Stops at the first node whose export was stopped.
        for (int n = 0; n < count && go; n++)
        {
          INode* node = INodeTab.Get(m_pNodesToExport, n);
          ObjectState os;
          ObjectWrapper ow;
          // A node whose world state cannot be wrapped adds no mesh.
          if (ObjectWrapper.Init(&ow, time, INode.EvalWorldState(node, &os, time)))
          {
            PolyMesh mesh = new PolyMesh { Name = INode.GetName(node) };
            go = ExportNode(node, &ow, time, mesh, n, count);
            // The mesh is added even after a stop; in that case go is false and nothing is
            // written.
            geometry.Meshes.Add(mesh);
          }
          // The object state is reset for every node, whether it was wrapped or not.
          Module1.ResetObjectState(&os);
        }
        // Writes only if no node was stopped and the window accepts the 99% notice.
        if (go && NotifyFromThread("Writing " + m_strFile, 99))
        {
          MeshImporterExporter_sbm.MeshExporter_SBM exporter;
          Module1.ExportMeshSBM(&exporter, pFile, (IGeometry*)pGeometry, pErr, m_pCallback);
          // On success, reports the mesh count; otherwise reports the error text gathered by the
          // exporter.
          WarnFromThread(err.Length == 0 ? geometry.Meshes.Count + " meshes exported" : err.ToString());
        }
        else
        {
          WarnFromThread("Export stopped");
        }
      }
      catch (System.Exception ex)
      {
        // Any exception becomes a message in the window, and the holders are still freed.
        WarnFromThread(ex.Message);
      }
      finally
      {
        // Freed in the reverse order of creation. FinishExportationFromThread runs last, after
        // m_pCallback is cleared.
        prog::Module1.FreeManagedHolder(pErr);
        prog::Module1.FreeManagedHolder(pFile);
        prog::Module1.FreeManagedHolder(pGeometry);
        prog::Module1.FreeManagedHolder(m_pCallback);
        m_pCallback = null;
        FinishExportationFromThread();
      }
    }

    /// <summary>Fills mesh from one node; false once the export was stopped.</summary>
    private unsafe bool ExportNode(INode* node, ObjectWrapper* ow, int time, PolyMesh mesh, int n, int count)
    {
      Matrix3 tm;
      // tm carries the object's points into world space; AddPoints and the normals both use it.
      INode.GetObjTMAfterWSM(node, &tm, time);
      Mesh* pMesh = ObjectWrapper.GetTriMesh(ow);
      int faces = Module1.GetObjectFaceCount(ow);
      AddPoints(ow, &tm, mesh.Positions);
      for (int f = 0; f < faces; f++)
      {
        // Progress is reported every 4096 faces, including face 0. Example: node n = 1 of count =
        // 4, at face 2048 of 8192, gives (100 + 25) / 4 = 31 percent.
        if (f % 4096 == 0 && !NotifyFromThread("Exporting " + mesh.Name, (n * 100 + f * 100 / faces) / count))
        {
          return false;
        }
        GenFace face;
        Module1.GetObjectFace(ow, &face, f);
        // One position index per face corner, taken from the face's numVerts.
        int[] position = new int[face.numVerts];
        for (int c = 0; c < position.Length; c++)
        {
          position[c] = (int)face.verts[c];
        }
        mesh.Faces.Add(new PolyMesh.Face { Position = position });
      }
      if (m_bExportNormals)
      {
        // checkNormals(TRUE): the face normals and the render vertices' smoothed normals.
        Module1.ResetMeshChannel(pMesh, 1);
        // Smoothed normals come one per position, from the render vertices. Flat normals come one
        // per face.
        for (int i = 0; i < (m_bSmoothNormals ? mesh.Positions.Count : faces); i++)
        {
          Point3 normal;
          Point3* source = m_bSmoothNormals ? &Module1.GetMeshRVertex(pMesh, i)->rn : Module1.GetMeshNormal(pMesh, i);
          // The normal is transformed by tm into the local normal, then normalized in place.
          Module1.Normalize(&normal, Module1.MultiplyPoint3ByMatrix(&tm, &normal, source));
          mesh.Normals.Add(new Vector(normal.x, normal.y, normal.z));
        }
        for (int f = 0; f < faces; f++)
        {
          // Smoothed faces reuse their position indices. Flat faces give each of their three
          // corners the face's own normal f.
          mesh.Faces[f].Normal = m_bSmoothNormals ? mesh.Faces[f].Position : new int[] { f, f, f };
        }
      }
      // UVs come from map channel 1. When AddMap returns 0, the mesh keeps no UVs and a warning is
      // shown.
      if (m_bExportUVs && AddMap(pMesh, 1, mesh.UVs, mesh.Faces, (face, uv) => face.UV = uv) == 0)
      {
        WarnFromThread(mesh.Name + " has no UVs");
      }
      if (m_bExportVCols)
      {
        System.Collections.Generic.List<Vector> colors = new System.Collections.Generic.List<Vector>();
        // Channel 0 is read as vectors first, then turned into colours below with alpha 1.
        if (AddMap(pMesh, 0, colors, mesh.Faces, (face, color) => face.Color = color) == 0)
        {
          WarnFromThread(mesh.Name + " has no vertex colors");
        }
        mesh.Colors.AddRange(colors.ConvertAll(c => new Color { r = c.x, g = c.y, b = c.z, a = 1f }));
      }
      if (m_bExportCage)
      {
        ObjectState cos;
        ObjectWrapper cw;
        // The cage points go through the same tm as the positions. Faces reuse their position
        // indices, so cage vertex i pairs with position i.
        if (ObjectWrapper.Init(&cw, time, INode.GetProjectionCage(node, &cos)))
        {
          AddPoints(&cw, &tm, mesh.Cage);
          mesh.Faces.ForEach(face => face.Cage = face.Position);
        }
        else
        {
          WarnFromThread(mesh.Name + " has no cage");
        }
        // The cage's object state is reset on both branches.
        Module1.ResetObjectState(&cos);
      }
      // The tangent basis needs both UVs and normals, so it is skipped when either list is empty.
      if (m_bExportTangentBasis && mesh.UVs.Count > 0 && mesh.Normals.Count > 0)
      {
        StringBuilder err = new StringBuilder();
        IPolyMesh* pPolyMesh = (IPolyMesh*)prog::Module1.NewManagedHolder(mesh, (ulong)sizeof(IPolyMesh));
        IString* pErr = (IString*)prog::Module1.NewManagedHolder(err, (ulong)sizeof(IString));
        CMIKK_TangentBasisCalculator calculator;
        Module1.ComputeTangentBasis(&calculator, pPolyMesh, false, pErr, m_pCallback);
        // Both holders are freed right after the calculation, before any warning is shown.
        prog::Module1.FreeManagedHolder(pErr);
        prog::Module1.FreeManagedHolder(pPolyMesh);
        if (err.Length != 0)
        {
          WarnFromThread(err.ToString());
        }
      }
      // Reported for every node that was not stopped.
      WarnFromThread(mesh.Name + ": " + faces + " triangles, " + mesh.Positions.Count + " vertices");
      return true;
    }

    /// <summary>The object's vertices, in world space.</summary>
    private static unsafe void AddPoints(ObjectWrapper* ow, Matrix3* tm, System.Collections.Generic.List<Vector> to)
    {
      // The vertex count is read again from the wrapper on every pass.
      for (int v = 0; v < Module1.GetObjectVertexCount(ow); v++)
      {
        Point3 p;
        Module1.TransformPoint3(tm, &p, Module1.GetObjectPoint(ow, v));
        to.Add(new Vector(p.x, p.y, p.z));
      }
    }

    /// <summary>Map channel mp's vertices into to and its faces' indices through set; 0 when the mesh lacks the channel.</summary>
    private static unsafe int AddMap(Mesh* pMesh, int mp, System.Collections.Generic.List<Vector> to, System.Collections.Generic.List<PolyMesh.Face> faces, System.Action<PolyMesh.Face, int[]> set)
    {
      // A channel with no faces counts as missing: nothing is added, and the caller warns.
      if (Module1.GetMeshFaceCount(pMesh, mp) == 0)
      {
        return 0;
      }
      Point3* verts = Module1.GetMeshVertex(pMesh, mp);
      // All of the channel's vertices are appended, in the channel's own order, which the face
      // indices below refer to.
      for (int v = 0; v < Module1.GetMeshVertexCount(pMesh, mp); v++)
      {
        to.Add(new Vector(verts[v].x, verts[v].y, verts[v].z));
      }
      TVFace* tv = Module1.GetMeshFace(pMesh, mp);
      // Map face f is read for mesh face f, three indices each, so map faces must run in step with
      // the mesh faces.
      for (int f = 0; f < faces.Count; f++)
      {
        set(faces[f], new int[] { (int)tv[f].t[0], (int)tv[f].t[1], (int)tv[f].t[2] });
      }
      // 1 means the channel was present and copied.
      return 1;
    }
  }
}
