using System.Collections.Generic;
using xNormalC_SDK_106;

namespace xNormal
{
    /// <summary>
    /// Casts rays against the triangles of one or more triangulated meshes: a bounding-volume hierarchy
    /// is built once (split at the median of the longest axis, up to 4 triangles a leaf), then Closest
    /// finds the nearest hit and Occluded any hit, both within [min, max] along a unit direction. Both
    /// faces of a triangle are hit; Hit.BackFace tells a hit on the side its winding turns away.
    /// Safe to query from several threads at once.
    /// </summary>
    internal sealed class RayCaster
    {
        internal struct Hit
        {
            internal float Distance;
            internal PolyMesh Mesh;
            internal PolyMesh.Face Face;
            /// <summary>Index of the triangle in the order the meshes and faces were given.</summary>
            internal int Triangle;
            /// <summary>Weights of the face's corners 0, 1, 2 at the hit.</summary>
            internal Vector Bary;
            /// <summary>The ray came from behind the face (its direction agrees with the face normal).</summary>
            internal bool BackFace;
        }

        private readonly List<PolyMesh> m_meshes = new List<PolyMesh>();
        private readonly List<PolyMesh.Face> m_faces = new List<PolyMesh.Face>();
        /// <summary>Per triangle (in tree order): corner 0, edge 0-1, edge 0-2.</summary>
        private float[] m_tri;
        private int[] m_order;
        /// <summary>Per node: box (min xyz, max xyz); first triangle and count, or count 0 and the right child (the left one follows the node).</summary>
        private float[] m_box;
        private int[] m_node;

        internal RayCaster(IEnumerable<PolyMesh> meshes)
        {
            List<Vector> corners = new List<Vector>();
            foreach (PolyMesh mesh in meshes)
            {
                foreach (PolyMesh.Face face in mesh.Faces)
                {
                    m_meshes.Add(mesh);
                    m_faces.Add(face);
                    for (int c = 0; c < 3; c++)
                    {
                        corners.Add(mesh.Positions[face.Position[c]]);
                    }
                }
            }
            int n = m_faces.Count;
            m_order = new int[n];
            float[] centre = new float[n * 3];
            for (int i = 0; i < n; i++)
            {
                m_order[i] = i;
                Vector ctr = (corners[i * 3] + corners[i * 3 + 1] + corners[i * 3 + 2]) * (1f / 3f);
                centre[i * 3] = ctr.x;
                centre[i * 3 + 1] = ctr.y;
                centre[i * 3 + 2] = ctr.z;
            }
            List<float> box = new List<float>();
            List<int> node = new List<int>();
            Build(corners, centre, 0, n, box, node);
            m_box = box.ToArray();
            m_node = node.ToArray();
            m_tri = new float[n * 9];
            for (int i = 0; i < n; i++)
            {
                int t = m_order[i];
                Vector[] v = { corners[t * 3], corners[t * 3 + 1] - corners[t * 3], corners[t * 3 + 2] - corners[t * 3] };
                for (int k = 0; k < 3; k++)
                {
                    m_tri[i * 9 + k * 3] = v[k].x;
                    m_tri[i * 9 + k * 3 + 1] = v[k].y;
                    m_tri[i * 9 + k * 3 + 2] = v[k].z;
                }
            }
        }

        private void Build(List<Vector> corners, float[] centre, int first, int end, List<float> boxes, List<int> nodes)
        {
            int node = nodes.Count / 2;
            float[] box = { float.MaxValue, float.MaxValue, float.MaxValue, float.MinValue, float.MinValue, float.MinValue };
            float[] cbox = (float[])box.Clone();
            for (int i = first; i < end; i++)
            {
                for (int c = 0; c < 3; c++)
                {
                    Vector p = corners[m_order[i] * 3 + c];
                    box[0] = System.Math.Min(box[0], p.x); box[1] = System.Math.Min(box[1], p.y); box[2] = System.Math.Min(box[2], p.z);
                    box[3] = System.Math.Max(box[3], p.x); box[4] = System.Math.Max(box[4], p.y); box[5] = System.Math.Max(box[5], p.z);
                }
                for (int k = 0; k < 3; k++)
                {
                    cbox[k] = System.Math.Min(cbox[k], centre[m_order[i] * 3 + k]);
                    cbox[k + 3] = System.Math.Max(cbox[k + 3], centre[m_order[i] * 3 + k]);
                }
            }
            boxes.AddRange(box);
            nodes.Add(first);
            nodes.Add(end - first);
            if (end - first <= 4)
            {
                return;
            }
            int axis = 0;
            for (int k = 1; k < 3; k++)
            {
                if (cbox[k + 3] - cbox[k] > cbox[axis + 3] - cbox[axis])
                {
                    axis = k;
                }
            }
            System.Array.Sort(m_order, first, end - first, Comparer<int>.Create((p, q) => centre[p * 3 + axis].CompareTo(centre[q * 3 + axis])));
            int mid = (first + end) / 2;
            Build(corners, centre, first, mid, boxes, nodes);
            nodes[node * 2] = nodes.Count / 2;
            nodes[node * 2 + 1] = 0;
            Build(corners, centre, mid, end, boxes, nodes);
        }

        internal bool Closest(Vector origin, Vector dir, float min, float max, out Hit hit)
        {
            hit = new Hit();
            return Trace(origin, dir, min, max, false, ref hit);
        }

        internal bool Occluded(Vector origin, Vector dir, float min, float max)
        {
            Hit hit = new Hit();
            return Trace(origin, dir, min, max, true, ref hit);
        }

        private static void Slab(float lo, float hi, float inv, ref float near, ref float far)
        {
            float t0 = lo * inv, t1 = hi * inv;
            if (t0 > t1)
            {
                float t = t0;
                t0 = t1;
                t1 = t;
            }
            near = t0 > near ? t0 : near;
            far = t1 < far ? t1 : far;
        }

        private unsafe bool Trace(Vector o, Vector d, float min, float max, bool any, ref Hit hit)
        {
            if (m_order.Length == 0)
            {
                return false;
            }
            float ix = 1f / d.x, iy = 1f / d.y, iz = 1f / d.z;
            int* stack = stackalloc int[64];
            int top = 0;
            stack[top++] = 0;
            int best = -1;
            float bu = 0f, bv = 0f;
            bool back = false;
            while (top > 0)
            {
                int node = stack[--top];
                // Slabs; a NaN (a ray along a box side) leaves the bounds as they were.
                int b = node * 6;
                float near = min, far = max;
                Slab(m_box[b] - o.x, m_box[b + 3] - o.x, ix, ref near, ref far);
                Slab(m_box[b + 1] - o.y, m_box[b + 4] - o.y, iy, ref near, ref far);
                Slab(m_box[b + 2] - o.z, m_box[b + 5] - o.z, iz, ref near, ref far);
                if (near > far)
                {
                    continue;
                }
                int count = m_node[node * 2 + 1];
                if (count == 0)
                {
                    stack[top++] = m_node[node * 2];
                    stack[top++] = node + 1;
                    continue;
                }
                for (int i = m_node[node * 2], end = i + count; i < end; i++)
                {
                    // Moller-Trumbore, both faces; the bounds allow a rounding error, so a ray through a shared edge hits.
                    int t = i * 9;
                    float e1x = m_tri[t + 3], e1y = m_tri[t + 4], e1z = m_tri[t + 5];
                    float e2x = m_tri[t + 6], e2y = m_tri[t + 7], e2z = m_tri[t + 8];
                    float px = d.y * e2z - d.z * e2y, py = d.z * e2x - d.x * e2z, pz = d.x * e2y - d.y * e2x;
                    float det = e1x * px + e1y * py + e1z * pz;
                    if (det > -1e-12f && det < 1e-12f)
                    {
                        continue;
                    }
                    float inv = 1f / det;
                    float sx = o.x - m_tri[t], sy = o.y - m_tri[t + 1], sz = o.z - m_tri[t + 2];
                    float u = (sx * px + sy * py + sz * pz) * inv;
                    if (u < -1e-5f || u > 1.00001f)
                    {
                        continue;
                    }
                    float qx = sy * e1z - sz * e1y, qy = sz * e1x - sx * e1z, qz = sx * e1y - sy * e1x;
                    float v = (d.x * qx + d.y * qy + d.z * qz) * inv;
                    if (v < -1e-5f || u + v > 1.00001f)
                    {
                        continue;
                    }
                    float dist = (e2x * qx + e2y * qy + e2z * qz) * inv;
                    if (dist < min || dist > max)
                    {
                        continue;
                    }
                    if (any)
                    {
                        return true;
                    }
                    max = dist;
                    best = i;
                    bu = u;
                    bv = v;
                    back = det < 0f;
                }
            }
            if (best < 0)
            {
                return false;
            }
            int tri = m_order[best];
            hit = new Hit { Distance = max, Mesh = m_meshes[tri], Face = m_faces[tri], Triangle = tri, Bary = new Vector(1f - bu - bv, bu, bv), BackFace = back };
            return true;
        }
    }
}
