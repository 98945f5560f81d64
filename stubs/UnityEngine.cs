// Stand-in for the Unity engine (namespace UnityEngine): only the members the game's scripts call, plus the
// host's side, Engine, that runs frames. No rendering, sound or physics simulation beyond a box raycast.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object {
		public string name;
		bool destroyed;
		public static implicit operator bool(Object o) => o != null && !o.destroyed;
		/// <summary>
		/// Removes at once, unlike Unity, which destroys the object after the current frame's
		/// update loop.
		/// </summary>
		public static void Destroy(Object o) { if (o) o.Remove(); }
		internal virtual void Remove() => destroyed = true;
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() where T : class => gameObject.GetComponent<T>();
		public bool CompareTag(string tag) => gameObject.tag == tag;
		internal override void Remove() { base.Remove(); gameObject.components.Remove(this); }
	}

	public class Behaviour : Component { public bool enabled = true; }

	public class MonoBehaviour : Behaviour {
		public void StartCoroutine(IEnumerator routine) => Engine.Run(this, routine);
	}

	public class GameObject : Object {
		internal readonly List<Component> components = new List<Component>();
		public readonly Transform transform;
		public string tag = "Untagged";
		public bool activeSelf { get; private set; } = true;
		public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public GameObject(string name) { this.name = name; transform = AddComponent<Transform>(); Engine.objects.Add(this); }

		public T AddComponent<T>() where T : Component, new() {
			T component = new T { gameObject = this, name = name };
			components.Add(component);
			Engine.Send(component, "Awake");
			return component;
		}
		public void SetActive(bool value) => activeSelf = value;
		public T GetComponent<T>() where T : class => components.OfType<T>().FirstOrDefault();
		public T GetComponentInChildren<T>() where T : class => !activeInHierarchy ? null
			: GetComponent<T>() ?? transform.children.Select(c => c.gameObject.GetComponentInChildren<T>()).FirstOrDefault(c => c != null);
		public static GameObject Find(string name) => Engine.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);

		internal override void Remove() {
			base.Remove();
			Engine.objects.Remove(this);
			foreach (Component c in components.ToArray()) c.Remove();
			foreach (Transform child in transform.children.ToArray()) child.gameObject.Remove();
			transform.parent = null;
		}
	}

	public class Transform : Component {
		internal readonly List<Transform> children = new List<Transform>();
		Transform parentTransform;
		public Vector3 position;
		public Vector3 localEulerAngles;
		public Transform parent {
			get => parentTransform;
			set { parentTransform?.children.Remove(this); parentTransform = value; value?.children.Add(this); }
		}
		/// <summary>
		/// Uses the local angles only, unlike Unity's world-space forward, which includes the
		/// parent's rotation.
		/// </summary>
		public Vector3 forward { get {
			double pitch = localEulerAngles.x * System.Math.PI / 180, yaw = localEulerAngles.y * System.Math.PI / 180;
			return new Vector3((float)(System.Math.Cos(pitch) * System.Math.Sin(yaw)), (float)-System.Math.Sin(pitch), (float)(System.Math.Cos(pitch) * System.Math.Cos(yaw)));
		} }
		public Transform GetChild(int index) => children[index];
		public void Rotate(float x, float y, float z) => localEulerAngles = new Vector3(localEulerAngles.x + x, localEulerAngles.y + y, localEulerAngles.z + z);
	}

	public class Collider : Component {}
	public class BoxCollider : Collider { public Vector3 size = new Vector3(1, 1, 1); }

	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public float this[int i] => i == 0 ? x : i == 1 ? y : z;
	}

	public struct Ray {
		public Vector3 origin, direction;
		public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction; }
	}

	public struct RaycastHit { public Collider collider; }

	public static class Physics {
		/// <summary>The nearest box collider of an active object that the ray meets within maxDistance.</summary>
		public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance) {
			hit = default;
			float nearest = maxDistance;
			foreach (BoxCollider box in Engine.objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<BoxCollider>())) {
				float enter = 0, exit = nearest;
				for (int i = 0; i < 3; i++) {
					float d = ray.direction[i], low = box.transform.position[i] - box.size[i] / 2 - ray.origin[i], high = low + box.size[i];
					if (d == 0) { if (low > 0 || high < 0) enter = float.PositiveInfinity; continue; }
					enter = System.Math.Max(enter, System.Math.Min(low / d, high / d));
					exit = System.Math.Min(exit, System.Math.Max(low / d, high / d));
				}
				if (enter <= exit) { nearest = enter; hit.collider = box; }
			}
			return hit.collider != null;
		}
	}

	public enum KeyCode { Mouse0 }
	/// <summary>
	/// Any tap counts whatever the key, unlike Unity, which checks the given key.
	/// </summary>
	public static class Input { public static bool GetKeyDown(KeyCode key) => Engine.tapped; }
	public static class Time { public static float timeScale = 1, deltaTime, time; }
	public static class AudioListener { public static float volume = 1; }
	public class AudioClip : Object {}
	public class AudioSource : Behaviour {
		public AudioClip clip;
		public bool isPlaying { get; private set; }
		/// <summary>
		/// isPlaying stays true for good in this stub; in Unity it ends with the clip.
		/// </summary>
		public void Play() => isPlaying = true;
	}
	public class AnimationClip : Object { public float length; }
	public class RuntimeAnimatorController : Object { public AnimationClip[] animationClips; }
	public class Animator : Behaviour { public RuntimeAnimatorController runtimeAnimatorController; }

	public static class Random {
		static readonly System.Random generator = new System.Random();
		public static int Range(int min, int max) => generator.Next(min, max);
	}

	public class WaitForSeconds {
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public static class Mathf {
		public static float LerpAngle(float a, float b, float t) {
			float delta = ((b - a) % 360 + 360) % 360;
			if (delta > 180) delta -= 360;
			return a + delta * System.Math.Clamp(t, 0, 1);
		}
	}

	public static class Application {
		public static int loadedLevel;
		public static string loadedLevelName = "";
		public static void LoadLevel(string name) {
			loadedLevelName = name;
			// Only records the name and destroys every object now; Unity also loads the named
			// scene.
			foreach (GameObject o in Engine.objects.ToArray()) Object.Destroy(o);
		}
	}

	public static class PlayerPrefs {
		/// <summary>
		/// Kept in memory only, unlike Unity, which keeps the values across runs.
		/// </summary>
		static readonly Dictionary<string, int> values = new Dictionary<string, int>();
		public static int GetInt(string key) => values.TryGetValue(key, out int value) ? value : 0;
		public static void SetInt(string key, int value) => values[key] = value;
		public static void DeleteAll() => values.Clear();
	}

	public static class Debug { public static void Log(object message) => System.Console.Error.WriteLine(message); }

	public static class GUI {
		public static GUISkin skin = new GUISkin();
		public static Color contentColor;
		public static void Label(Rect position, string text) => Engine.Labels.Add(text);
		public static void Label(Rect position, string text, GUIStyle style) => Engine.Labels.Add(text);
		/// <summary>
		/// True on any tap, wherever it falls, unlike Unity, which needs a click inside position.
		/// </summary>
		public static bool Button(Rect position, string text, GUIStyle style) => Engine.tapped;
	}
	public class GUISkin { public GUIStyle label = new GUIStyle(); public Font font; }
	public class GUIStyle { public TextAnchor alignment; public int fontSize; public Font font; public GUIStyleState normal = new GUIStyleState(); }
	public class GUIStyleState { public Color textColor; }
	public struct Rect {
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}
	public static class Screen { public static int width = 1920, height = 1080; }
	public class Font : Object {}
	public struct Color {
		public float r, g, b, a;
		public static Color white => new Color { r = 1, g = 1, b = 1, a = 1 };
	}
	public enum TextAnchor { MiddleCenter }

	/// <summary>
	/// The host's side: the scene is every GameObject made; Step runs one frame of it.
	/// </summary>
	public static class Engine {
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static bool tapped;
		static int tapsNext;
		static readonly HashSet<Component> started = new HashSet<Component>();
		static readonly List<(MonoBehaviour owner, IEnumerator body, float resumeAt)> routines = new List<(MonoBehaviour, IEnumerator, float)>();
		/// <summary>What GUI.Label drew in the last frame.</summary>
		public static readonly List<string> Labels = new List<string>();

		/// <summary>The next frame sees one more tap.</summary>
		public static void Tap() => tapsNext++;

		/// <summary>Runs one frame: Start where due, Update, coroutines whose wait is over, then OnGUI once per tap (at least once).</summary>
		public static void Step(float seconds) {
			int taps = tapsNext;
			tapsNext = 0;
			tapped = taps > 0;
			Time.deltaTime = seconds * Time.timeScale;
			Time.time += Time.deltaTime;
			foreach (MonoBehaviour b in Live()) if (started.Add(b)) Send(b, "Start");
			foreach (MonoBehaviour b in Live()) Send(b, "Update");
			foreach (var routine in routines.ToArray())
				if (Time.time >= routine.resumeAt) { routines.Remove(routine); Run(routine.owner, routine.body); }
			Labels.Clear();
			do {
				tapped = taps-- > 0;
				foreach (MonoBehaviour b in Live()) Send(b, "OnGUI");
			} while (taps > 0);
			tapped = false;
		}

		public static void Reset() {
			Application.LoadLevel("");
			started.Clear();
			routines.Clear();
			Labels.Clear();
			tapsNext = 0;
			Time.timeScale = 1;
			Time.time = 0;
			AudioListener.volume = 1;
			Application.loadedLevel = 0;
		}

		static IEnumerable<MonoBehaviour> Live() => objects.ToArray().SelectMany(o => o.components.ToArray()).OfType<MonoBehaviour>()
			.Where(b => b && b.enabled && b.gameObject.activeInHierarchy);

		internal static void Send(Component component, string message) {
			try { component.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null); }
			catch (TargetInvocationException e) { Debug.Log(e.InnerException); }
		}

		internal static void Run(MonoBehaviour owner, IEnumerator body) {
			if (!owner) return;
			try { if (!body.MoveNext()) return; }
			catch (System.Exception e) { Debug.Log(e); return; }
			routines.Add((owner, body, Time.time + ((body.Current as WaitForSeconds)?.seconds ?? 0)));
		}
	}
}
