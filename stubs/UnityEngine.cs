// Stands in for the Unity engine: what src/ calls, and the player loop.
using System.Reflection;
namespace UnityEngine;

public record struct Vector3(float x, float y, float z);
public class Transform { public Vector3 position, localScale = new(1, 1, 1); }
public class MonoBehaviour {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T GetComponent<T>() => gameObject.GetComponent<T>();
}
public class Rigidbody : MonoBehaviour { public float mass = 1; }
public class TextMesh : MonoBehaviour { public string text; }
public class GameObject {
	public static List<GameObject> scene = new();
	public Transform transform = new();
	bool active = true;
	MonoBehaviour[] components;

	public GameObject(params MonoBehaviour[] components) {
		this.components = components;
		foreach (var c in components)
			c.gameObject = this;
		scene.Add(this);
	}

	public void SetActive(bool value) => active = value;
	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

	public static void Frame(float deltaTime, params string[] buttons) {
		Time.deltaTime = deltaTime;
		Time.time += deltaTime;
		Input.buttons = buttons;
		// Only non-public instance Update methods run here, in component order; Unity calls Update
		// whatever its access modifier.
		foreach (var o in scene.Where(o => o.active))
			foreach (var c in o.components)
				c.GetType().GetMethod("Update", BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(c, null);
	}
}
public static class Time { public static float deltaTime, time; }
public static class Mathf { public static float Sin(float f) => MathF.Sin(f); }
public static class Input {
	public static string[] buttons;
	public static bool GetButtonDown(string button) => buttons.Contains(button);
}
public static class Application {
	public static string loadedLevel;
	/// <summary>
	/// This stub only records the name, while Unity actually loads that scene.
	/// </summary>
	public static void LoadLevel(string name) => loadedLevel = name;
}
