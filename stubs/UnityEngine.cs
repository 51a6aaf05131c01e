// Stand-in of the Unity engine, not the engine: only the members the scripts call, plus the few
// the host (example, tests) needs to play the engine's part. Nothing is drawn, played or simulated.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public static GameObject Instantiate (GameObject original)
		{
			return Instantiate (original, original.transform.position, Quaternion.identity);
		}

		// A copy of the GameObject, its tag and components, in the scene; its scripts get Awake.
		public static GameObject Instantiate (GameObject original, Vector3 position, Quaternion rotation)
		{
			GameObject copy = new GameObject (original.name + "(Clone)");
			copy.tag = original.tag;
			copy.transform.position = position;
			foreach (Component c in original.components.Skip (1)) {
				Component clone = (Component)c.MemberwiseClone ();
				clone.gameObject = copy;
				copy.components.Add (clone);
			}
			copy.SendMessage ("Awake");
			return copy;
		}

		// Calls the scripts' OnDestroy and takes the object out of the scene.
		public static void Destroy (GameObject obj)
		{
			obj.SendMessage ("OnDestroy");
			GameObject.scene.Remove (obj);
		}
	}

	public class GameObject : Object
	{
		// Host: the objects of the loaded scene.
		public static List<GameObject> scene = new List<GameObject> ();
		internal List<Component> components = new List<Component> ();
		public string name;
		public string tag = "Untagged";
		public bool activeSelf { get; private set; }

		public GameObject (string name)
		{
			this.name = name;
			activeSelf = true;
			AddComponent<Transform> ();
			scene.Add (this);
		}

		public Transform transform { get { return GetComponent<Transform> (); } }
		public Rigidbody2D rigidbody2D { get { return GetComponent<Rigidbody2D> (); } }
		public AudioSource audio { get { return GetComponent<AudioSource> (); } }
		public Renderer renderer { get { return GetComponent<Renderer> (); } }

		public void SetActive (bool value)
		{
			activeSelf = value;
		}

		public T GetComponent<T> () where T : Component
		{
			return components.OfType<T> ().FirstOrDefault ();
		}

		// Its own and those of the objects whose transform.parent leads to it.
		public T[] GetComponentsInChildren<T> () where T : Component
		{
			return scene.Where (o => {
				for (Transform t = o.transform; t != null; t = t.parent)
					if (t.gameObject == this)
						return true;
				return false;
			}).SelectMany (o => o.components.OfType<T> ()).ToArray ();
		}

		// Host: adds a component; a script gets Awake.
		public T AddComponent<T> () where T : Component, new()
		{
			T c = new T ();
			c.gameObject = this;
			components.Add (c);
			if (c is MonoBehaviour)
				Invoke (c, "Awake", null);
			return c;
		}

		// Host: calls the method, public or private, on each script of the object.
		public void SendMessage (string methodName, object value = null)
		{
			foreach (MonoBehaviour c in components.OfType<MonoBehaviour> ().ToList ())
				Invoke (c, methodName, value);
		}

		static void Invoke (Component c, string methodName, object value)
		{
			MethodInfo m = c.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m != null)
				m.Invoke (c, BindingFlags.DoNotWrapExceptions, null, m.GetParameters ().Length == 0 ? null : new[] { value }, null);
		}

		// Active objects only, as the engine finds them.
		public static GameObject Find (string name)
		{
			return scene.FirstOrDefault (o => o.activeSelf && o.name == name);
		}

		public static GameObject FindGameObjectWithTag (string tag)
		{
			return scene.FirstOrDefault (o => o.activeSelf && o.tag == tag);
		}

		public override string ToString ()
		{
			return name;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } }
		public Rigidbody2D rigidbody2D { get { return gameObject.rigidbody2D; } }
		public AudioSource audio { get { return gameObject.audio; } }
		public Renderer renderer { get { return gameObject.renderer; } }

		public T GetComponent<T> () where T : Component
		{
			return gameObject.GetComponent<T> ();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		// Runs the coroutine through at once; waits take no time.
		public void StartCoroutine (IEnumerator routine)
		{
			while (routine.MoveNext ()) {
			}
		}

		public static void print (object message)
		{
			Debug.Log (message);
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		// Host: the parent, for GetComponentsInChildren.
		public Transform parent;
	}

	public class Camera : Behaviour
	{
		public Color32 backgroundColor;

		public static Camera main {
			get { return GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<Camera> (); }
		}

		// One screen pixel is one world unit, counted from the camera's position.
		public Vector3 ScreenToWorldPoint (Vector3 position)
		{
			return transform.position + position;
		}
	}

	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
		public float gravityScale = 1;
	}

	public class Collider2D : Behaviour
	{
	}

	public class Animator : Behaviour
	{
		// Host: how often the animation was restarted.
		public int rebinds;

		public void Rebind ()
		{
			rebinds++;
		}
	}

	public class Renderer : Component
	{
		public bool enabled = true;
	}

	public class TrailRenderer : Renderer
	{
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }

		public void Play ()
		{
			isPlaying = true;
		}

		public void Pause ()
		{
			isPlaying = false;
		}
	}

	public struct Vector2
	{
		public float x, y;
		public static Vector2 zero { get { return new Vector2 (0, 0); } }

		public Vector2 (float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public static Vector2 operator * (Vector2 v, float d)
		{
			return new Vector2 (v.x * d, v.y * d);
		}

		public static implicit operator Vector3 (Vector2 v)
		{
			return new Vector3 (v.x, v.y, 0);
		}

		public static implicit operator Vector2 (Vector3 v)
		{
			return new Vector2 (v.x, v.y);
		}

		public override string ToString ()
		{
			return "(" + x + ", " + y + ")";
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator + (Vector3 a, Vector3 b)
		{
			return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public override string ToString ()
		{
			return "(" + x + ", " + y + ", " + z + ")";
		}
	}

	public struct Quaternion
	{
		public static Quaternion identity { get { return new Quaternion (); } }
	}

	public struct Color32
	{
		public byte r, g, b, a;

		public Color32 (byte r, byte g, byte b, byte a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public override string ToString ()
		{
			return "RGBA(" + r + ", " + g + ", " + b + ", " + a + ")";
		}
	}

	public static class Time
	{
		public static float timeScale = 1;
		// Host: the length of this frame.
		public static float deltaTime;
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public enum KeyCode { Escape }

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position;
	}

	public static class Input
	{
		public static bool multiTouchEnabled = true;
		// Host: this frame's touches and the keys pressed down in it.
		public static Touch[] touches = new Touch[0];
		public static List<KeyCode> keysDown = new List<KeyCode> ();

		public static int touchCount { get { return touches.Length; } }

		public static Touch GetTouch (int index)
		{
			return touches[index];
		}

		public static bool GetKeyDown (KeyCode key)
		{
			return keysDown.Contains (key);
		}
	}

	public static class Application
	{
		// Host: the scene names in build order; index 0 is the menu.
		public static string[] levelNames = new string[0];
		public static int loadedLevel { get; private set; }
		// Host: what was asked of the platform.
		public static bool quitRequested;
		public static string openedURL;

		// Takes the scene's objects out and records the level; the host builds the new scene.
		public static void LoadLevel (int index)
		{
			foreach (GameObject o in GameObject.scene.ToList ())
				Object.Destroy (o);
			loadedLevel = index;
		}

		public static void LoadLevel (string name)
		{
			LoadLevel (System.Array.IndexOf (levelNames, name));
		}

		public static void Quit ()
		{
			quitRequested = true;
		}

		public static void OpenURL (string url)
		{
			openedURL = url;
		}
	}

	// Kept in memory for the run.
	public static class PlayerPrefs
	{
		static Dictionary<string, int> values = new Dictionary<string, int> ();

		public static int GetInt (string key)
		{
			int value;
			return values.TryGetValue (key, out value) ? value : 0;
		}

		public static void SetInt (string key, int value)
		{
			values[key] = value;
		}

		public static void Save ()
		{
		}
	}

	public static class Random
	{
		static System.Random random = new System.Random ();

		// The upper bound is left out.
		public static int Range (int min, int max)
		{
			return random.Next (min, max);
		}
	}

	public static class Mathf
	{
		public const float PI = (float)System.Math.PI;

		public static float Sin (float f)
		{
			return (float)System.Math.Sin (f);
		}

		public static float Cos (float f)
		{
			return (float)System.Math.Cos (f);
		}
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			System.Console.WriteLine (message ?? "Null");
		}
	}

	public class WaitForSeconds
	{
		public WaitForSeconds (float seconds)
		{
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : MonoBehaviour
	{
		public string text;
	}
}
