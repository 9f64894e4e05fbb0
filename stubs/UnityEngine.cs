// Stand-in for the Unity engine and its MouseLook script: only what src/ and example/ use.
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour { public bool enabled = true; internal bool started; }

public class MouseLook : MonoBehaviour { }

public class Transform { public GameObject gameObject; public Vector3 position; }

public class GameObject
{
    public static List<GameObject> scene = new();
    public string tag;
    public int layer;
    public float radius;
    public bool activeSelf = true;
    public Transform transform;
    List<MonoBehaviour> components = new();

    public GameObject() { transform = new() { gameObject = this }; scene.Add(this); }
    public void SetActive(bool value) => activeSelf = value;
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public T AddComponent<T>() where T : MonoBehaviour, new() { var c = new T(); components.Add(c); return c; }
    /// <summary>
    /// An undefined tag gives null in this stub, unlike Unity, which throws.
    /// </summary>
    public static GameObject FindGameObjectWithTag(string tag) => scene.Find(o => o.activeSelf && o.tag == tag);

    public static void Frame(float deltaTime)
    {
        Time.deltaTime = deltaTime;
        foreach (var c in scene.Where(o => o.activeSelf).SelectMany(o => o.components).Where(c => c.enabled))
        {
            if (!c.started) Call(c, "Start");
            c.started = true;
            Call(c, "Update");
        }
    }

    /// <summary>
    /// Only non-public Start and Update methods are found and called here, while Unity also calls
    /// public ones.
    /// </summary>
    static void Call(MonoBehaviour c, string name) => c.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(c, null);
}

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static float Dot(Vector3 a, Vector3 b) => a.x * b.x + a.y * b.y + a.z * b.z;
}

public struct Ray { public Vector3 origin, direction; }

public struct RaycastHit { public Transform transform; }

public static class Screen { public static int width = 800, height = 600; }

public static class Time { public static float deltaTime; }

public class Camera
{
    public static Camera main = new();
    /// <summary>
    /// Gives origin zero whatever the camera, and a direction without unit length, unlike Unity's
    /// ray.
    /// </summary>
    public Ray ScreenPointToRay(Vector3 p) => new() { direction = new(p.x - Screen.width / 2f, p.y - Screen.height / 2f, Screen.height / 2f) };
}

public static class Physics
{
    public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float maxDistance, int layerMask)
    {
        hit = default;
        var d = direction * (1 / MathF.Sqrt(Vector3.Dot(direction, direction)));
        foreach (var o in GameObject.scene.Where(o => o.activeSelf && o.radius > 0 && (layerMask >> o.layer & 1) == 1))
        {
            var m = o.transform.position + origin * -1;
            float t = Vector3.Dot(m, d), q = t * t - Vector3.Dot(m, m) + o.radius * o.radius;
            t -= MathF.Sqrt(q);
            if (q >= 0 && t >= 0 && t <= maxDistance)
            {
                maxDistance = t;
                hit = new() { transform = o.transform };
            }
        }
        return hit.transform != null;
    }
}
