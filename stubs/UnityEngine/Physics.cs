// A plain stand-in for the Unity engine: camera, box colliders and rays, renderers, animators and
// canvases. No renderer and no physics engine stand behind them.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Collider : Behaviour
    {
        public bool isTrigger { get; set; }
    }

    /// <summary>An axis-aligned box: center and size scaled by localScale, at the position.</summary>
    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = new Vector3(1, 1, 1);

        internal Vector3 Min => Corner(-0.5f);
        internal Vector3 Max => Corner(0.5f);

        Vector3 Corner(float half)
        {
            // Only the object's own localScale and position are applied, with no rotation or
            // parent scale. Unity's box turns with the object and uses its lossy scale.
            Vector3 s = transform.localScale, local = center + size * half;
            return transform.position + new Vector3(local.x * s.x, local.y * s.y, local.z * s.z);
        }

        internal bool Overlaps(BoxCollider other)
        {
            return Enumerable.Range(0, 3).All(i => Min[i] <= other.Max[i] && other.Min[i] <= Max[i]);
        }
    }

    public struct Ray
    {
        public Vector3 origin, direction;

        public Ray(Vector3 origin, Vector3 direction)
        {
            this.origin = origin;
            this.direction = direction;
        }
    }

    public struct RaycastHit
    {
        public Collider collider { get; internal set; }
        public Vector3 point { get; internal set; }
        public float distance { get; internal set; }
    }

    public static class Physics
    {
        /// <summary>The nearest box collider that the ray meets.</summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            hitInfo = default;
            foreach (BoxCollider box in Object.FindObjectsOfType<BoxCollider>().Where(c => c.enabled))
            {
                // Because near starts at 0, a box containing the ray's origin is hit at distance
                // 0. Unity's raycast does not detect colliders its origin lies inside.
                float near = 0, far = float.MaxValue;
                for (int i = 0; i < 3 && near <= far; i++)
                {
                    if (ray.direction[i] == 0)
                    {
                        if (ray.origin[i] < box.Min[i] || ray.origin[i] > box.Max[i])
                            far = -1;
                        continue;
                    }
                    float a = (box.Min[i] - ray.origin[i]) / ray.direction[i];
                    float b = (box.Max[i] - ray.origin[i]) / ray.direction[i];
                    near = Math.Max(near, Math.Min(a, b));
                    far = Math.Min(far, Math.Max(a, b));
                }
                if (near <= far && (hitInfo.collider == null || near < hitInfo.distance))
                    hitInfo = new RaycastHit { collider = box, distance = near, point = ray.origin + ray.direction * near };
            }
            return hitInfo.collider != null;
        }
    }

    /// <summary>Looks straight down: screen point (x, y) is world point (x, z).</summary>
    public class Camera : Behaviour
    {
        public static Camera main => Object.FindObjectsOfType<Camera>().FirstOrDefault(c => c.gameObject.tag == "MainCamera");

        public Ray ScreenPointToRay(Vector3 pos)
        {
            return new Ray(new Vector3(pos.x, transform.position.y, pos.y), Vector3.down);
        }
    }

    public class Material
    {
        readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();

        public bool HasProperty(string name) => colors.ContainsKey(name);
        public Color GetColor(string name) => colors.TryGetValue(name, out Color c) ? c : default;
        public void SetColor(string name, Color value) => colors[name] = value;
    }

    public class Renderer : Behaviour
    {
        public Material material { get; } = new Material();
    }

    public class MeshRenderer : Renderer
    {
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

        public void SetBool(string name, bool value) => bools[name] = value;
        public bool GetBool(string name) => bools.TryGetValue(name, out bool b) && b;
    }

    public class Sprite : Object
    {
    }

    public class Canvas : Behaviour
    {
    }
}
