// Stand-in for the Unity engine: only what the scripts use, with no physics or drawing.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public struct Vector2 {
    public float x, y;
    public static Vector2 up = new() { y = 1 };
    public static Vector2 operator *(Vector2 v, float f) => new() { x = v.x * f, y = v.y * f };
}

public struct Vector3(float x, float y, float z) {
    public float x = x, y = y, z = z;
    public static Vector3 left = new(-1, 0, 0);
    public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
}

public struct Quaternion { public static Quaternion identity; }
public class ScriptableObject { }
public class Texture2D { }
public class Rigidbody2D { public Vector2 velocity; }
public class Collider2D { public GameObject gameObject; }
public class Collision2D { public GameObject gameObject; }
public class WaitForSeconds(float seconds) { public float seconds = seconds; }

public class Transform {
    public Vector3 position;
    public void Translate(Vector3 v) => position = new(position.x + v.x, position.y + v.y, position.z + v.z);
}

public static class Time { public static float timeScale = 1, deltaTime; }

public static class Input { public static bool click; public static bool GetMouseButtonDown(int button) => click; }

public static class Random { public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min); }

public class GameObject {
    public string name, tag;
    public bool activeSelf;
    public Transform transform = new();
    public MonoBehaviour script;
    public void SetActive(bool value) => activeSelf = value;
    /// <summary>
    /// Unlike Unity, which also calls public methods, this finds only non-public instance methods.
    /// </summary>
    public void SendMessage(string method, object value = null) =>
        script?.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(script, value == null ? null : [value]);
}

public class MonoBehaviour {
    public static List<GameObject> scene = [];
    public static List<IEnumerator> routines = [];
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public void StartCoroutine(IEnumerator routine) => routines.Add(routine);
    /// <summary>
    /// Removes the object at once, while Unity destroys it at the end of the frame.
    /// </summary>
    public static void Destroy(GameObject obj) => scene.Remove(obj);

    /// <summary>
    /// Unlike Unity, which clones the whole object and applies the rotation, this copies only the
    /// script and ignores the rotation.
    /// </summary>
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) {
        GameObject copy = new();
        copy.transform.position = position;
        copy.script = (MonoBehaviour)original.script.MemberwiseClone();
        copy.script.gameObject = copy;
        scene.Add(copy);
        return copy;
    }

    public static void Frame(float seconds) {
        Time.deltaTime = seconds * Time.timeScale;
        foreach (var obj in scene.ToArray()) obj.SendMessage("Update");
        foreach (var routine in routines.ToArray()) {
            if (routine.Current is WaitForSeconds wait && (wait.seconds -= Time.deltaTime) > 0) continue;
            if (!routine.MoveNext()) routines.Remove(routine);
        }
    }
}
