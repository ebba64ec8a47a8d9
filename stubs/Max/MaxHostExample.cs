// Part of the 3ds Max stand-in (see MaxSdk.cs): plays 3ds Max's part for the SBM exporter plug-in. It
// builds a scene of two objects, gets the class descriptor through the plug-in's entry points, creates
// the exporter, exports the scene to a file name, and prints what the program's SBM importer reads back.
// Run by stubs/Max/Example (MaxHostExample.exe file.sbm [segments] [-prompt]).
extern alias prog;
using System;
using System.Linq;

public static unsafe class MaxHostExample
{
    public static int Run(string[] args)
    {
        string file = args.Length > 0 ? args[0] : "scene.sbm";
        int segments = args.Length > 1 && int.TryParse(args[1], out int s) ? s : 2;
        MaxScene scene = BuildScene(segments);
        if (Module1.LibNumberClasses() < 1)
        {
            Console.WriteLine("The plug-in offers no class");
            return 1;
        }
        ClassDesc* desc = Module1.LibClassDesc(0);
        SceneExport* exporter = (SceneExport*)((delegate*<ClassDesc*, int, void*>)desc->vfptr->Create)(desc, 0);
        Console.WriteLine(new string(Module1.LibDescription()) + ": " + new string(((delegate*<ClassDesc*, char*>)desc->vfptr->ClassName)(desc)) + ", *." + new string(((delegate*<SceneExport*, int, char*>)exporter->vfptr->Ext)(exporter, 0)) + " v" + ((delegate*<SceneExport*, uint>)exporter->vfptr->Version)(exporter));
        fixed (char* name = file)
        {
            ((delegate*<SceneExport*, char*, ExpInterface*, Interface*, int, uint, int>)exporter->vfptr->DoExport)(exporter, name, null, (Interface*)scene.Native, args.Contains("-prompt") ? 0 : 1, 0u);
        }
        Module1.FreeHeap(exporter);
        if (!System.IO.File.Exists(file))
        {
            Console.WriteLine("Nothing was exported");
            return 1;
        }
        foreach (xNormalC_SDK_106.PolyMesh mesh in MeshImporterExporter_sbm.MeshExporter_SBM.Read(file).Meshes)
        {
            Console.WriteLine(mesh.Name + ": " + mesh.Faces.Count + " triangles, " + mesh.Positions.Count + " positions, " + mesh.Normals.Count + " normals, " + mesh.UVs.Count + " UVs, " + mesh.Tangents.Count + " tangent frames, " + mesh.Cage.Count + " cage positions, " + mesh.Colors.Count + " vertex colors");
        }
        return 0;
    }

    /// <summary>A box (UVs per side, vertex colours, a Projection cage) and a plane of segments x segments quads beside it.</summary>
    internal static MaxScene BuildScene(int segments)
    {
        MaxScene scene = new MaxScene();
        float[] box = { -1, -1, -1, 1, -1, -1, 1, 1, -1, -1, 1, -1, -1, -1, 1, 1, -1, 1, 1, 1, 1, -1, 1, 1 };
        int[] sides = { 0, 3, 2, 1, 4, 5, 6, 7, 0, 1, 5, 4, 1, 2, 6, 5, 2, 3, 7, 6, 3, 0, 4, 7 };
        MaxMesh boxMesh = new MaxMesh(box, Triangles(sides))
            .Map(1, new float[] { 0, 0, 0, 1, 0, 0, 1, 1, 0, 0, 1, 0 }, Triangles(Enumerable.Range(0, 24).Select(i => i % 4).ToArray()))
            .Map(0, box.Select(c => c * 0.5f + 0.5f).ToArray());
        scene.Add("Box", boxMesh).Cage = new MaxMesh(box.Select(c => c * 1.1f).ToArray(), Triangles(sides));
        float[] grid = new float[(segments + 1) * (segments + 1) * 3];
        int[] quads = new int[segments * segments * 4];
        for (int i = 0; i < grid.Length / 3; i++)
        {
            grid[i * 3] = (float)(i % (segments + 1)) / segments;
            grid[i * 3 + 1] = (float)(i / (segments + 1)) / segments;
        }
        for (int q = 0; q < segments * segments; q++)
        {
            int v = q / segments * (segments + 1) + q % segments;
            new[] { v, v + 1, v + segments + 2, v + segments + 1 }.CopyTo(quads, q * 4);
        }
        scene.Add("Plane", new MaxMesh(grid.Select(c => c * 4f).ToArray(), Triangles(quads)).Map(1, grid), new float[] { 1, 0, 0, 0, 1, 0, 0, 0, 1, 2, -2, -1 });
        return scene;
    }

    /// <summary>Two triangles of each quad (4 indices each).</summary>
    private static int[] Triangles(int[] quads)
    {
        return Enumerable.Range(0, quads.Length / 4).SelectMany(q => new[] { quads[q * 4], quads[q * 4 + 1], quads[q * 4 + 2], quads[q * 4], quads[q * 4 + 2], quads[q * 4 + 3] }).ToArray();
    }
}
