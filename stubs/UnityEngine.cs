// Stand-in for the Unity engine, not Unity: the members that src/ calls, in their plainest working form,
// and what the host Gioco.cs needs.
global using Vector3 = System.Numerics.Vector3;
using System.Reflection;

namespace UnityEngine;

public static class Vettore { extension(Vector3) { public static Vector3 forward => Vector3.UnitZ; } }

public static class Mathf { public const float Infinity = float.PositiveInfinity; }

/// <summary>
/// This is a fixed 0.02 seconds, unlike Unity, where deltaTime outside FixedUpdate is the measured
/// frame time.
/// </summary>
public static class Time { public const float deltaTime = 0.02f; }

public static class Application { public static bool esce; public static void Quit() => esce = true; }

public enum KeyCode { W, S, A, D, UpArrow, DownArrow, LeftArrow, RightArrow }

public static class Input
{
    public static HashSet<KeyCode> tasti = new();
    public static bool clic;
    public static bool GetKey(KeyCode tasto) => tasti.Contains(tasto);
    public static bool GetMouseButtonDown(int bottone) => bottone == 0 && clic;
}

// the player loop
public static class Motore
{
    public static List<Component> componenti = new();

    /// <summary>
    /// Only non-public instance methods are found here, while Unity also calls public Start and
    /// Update methods. Objects set inactive are still called, unlike in Unity, which skips them.
    /// </summary>
    static void Chiama(string nome)
    {
        foreach (var c in componenti)
            c.GetType().GetMethod(nome, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, null);
    }

    public static void Avvia() => Chiama("Start");

    public static void Frame()
    {
        Chiama("FixedUpdate");
        foreach (var r in componenti.OfType<Rigidbody>())
            (r.transform.position, r.meta) = (r.meta ?? r.transform.position, null);
        foreach (var a in componenti.OfType<AudioSource>())
            if (a.isPlaying && (a.time += Time.deltaTime) >= a.clip.length) a.Stop();
        Chiama("Update");
        Input.clic = false;
    }
}

public class GameObject
{
    public string tag;
    public bool attivo = true;
    public Transform transform = new();

    public void SetActive(bool valore) => attivo = valore;

    public T AddComponent<T>() where T : Component, new()
    {
        var c = new T { gameObject = this };
        Motore.componenti.Add(c);
        return c;
    }

    public T GetComponent<T>() => Motore.componenti.Where(c => c.gameObject == this).OfType<T>().FirstOrDefault();
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }

// angolo: degrees about the vertical axis, +z toward +x
public class Transform
{
    public Vector3 position;
    public float angolo;
    public Vector3 forward => TransformDirection(Vector3.forward);
    public Vector3 TransformDirection(Vector3 v) => Vector3.Transform(v, System.Numerics.Quaternion.CreateFromAxisAngle(Vector3.UnitY, angolo * MathF.PI / 180));
    /// <summary>
    /// Only the Y angle is kept, unlike Unity, which rotates about all three axes.
    /// </summary>
    public void Rotate(Vector3 gradi) => angolo += gradi.Y;
}

public class Rigidbody : Component
{
    public Vector3? meta;
    public void MovePosition(Vector3 posizione) => meta = posizione;
}

// a sphere of radius 0.5
public class Collider : Component { }

public struct RaycastHit { public Collider collider; }

public static class Physics
{
    public static bool Raycast(Vector3 origine, Vector3 direzione, out RaycastHit hit, float distanza)
    {
        hit = default;
        foreach (var c in Motore.componenti.OfType<Collider>())
        {
            var verso = c.transform.position - origine;
            var t = Vector3.Dot(verso, direzione);
            if (t >= 0 && t <= distanza && verso.LengthSquared() - t * t <= 0.25f) (distanza, hit.collider) = (t, c);
        }
        return hit.collider != null;
    }
}

public class AudioClip { public float length; }

public class AudioSource : Component
{
    public AudioClip clip;
    public float time;
    public bool isPlaying;
    public void Play() => isPlaying = true;
    public void Stop() => (isPlaying, time) = (false, 0);
}
