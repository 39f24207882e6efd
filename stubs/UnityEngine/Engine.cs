// Stand-in for the Unity 4 player: the frame loop that calls the scripts, its clock, input, levels and resources.
// A host builds each level in code, registers it in Engine.levels, presses keys through Input and calls Engine.Frame.
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public static float step = 1f / 60f;
		public static Dictionary<string, Action> levels = new Dictionary<string, Action>();
		public static List<GameObject> objects = new List<GameObject>();
		internal static string pending;
		static bool loading;
		static double now, fixedTime;
		static List<(MonoBehaviour owner, IEnumerator routine, double until)> routines = new List<(MonoBehaviour, IEnumerator, double)>();

		// Unity destroys the objects of the level before, builds the new one, then wakes its behaviours.
		public static void Load (string level)
		{
			foreach (GameObject go in objects.ToArray())
			{
				Remove(go, true);
			}
			routines.Clear();
			Application.loadedLevelName = level;
			loading = true;
			levels[level]();
			loading = false;
			Awaken();
		}

		public static void Frame ()
		{
			now += step;
			Time.deltaTime = step;
			// Here realtimeSinceStartup follows the frame clock, unlike Unity, where it is real
			// time since the player started.
			Time.time = Time.realtimeSinceStartup = (float)now;
			Awaken();
			foreach (MonoBehaviour behaviour in Behaviours())
			{
				if (!behaviour.started && Live(behaviour))
				{
					behaviour.started = true;
					Call(behaviour, "Start");
				}
			}
			for (fixedTime += step; fixedTime >= Time.fixedDeltaTime; fixedTime -= Time.fixedDeltaTime)
			{
				Send("FixedUpdate");
			}
			Send("Update");
			foreach (var waiting in routines.ToArray())
			{
				if (now >= waiting.until - 1e-6)
				{
					routines.Remove(waiting);
					if (!waiting.owner.gameObject.destroyed && waiting.owner.gameObject.activeInHierarchy)
					{
						Resume(waiting.owner, waiting.routine);
					}
				}
			}
			Send("LateUpdate");
			GUI.boxes.Clear();
			Send("OnGUI");
			Input.EndFrame();
			if (pending != null)
			{
				string level = pending;
				pending = null;
				Load(level);
			}
		}

		internal static void Resume (MonoBehaviour owner, IEnumerator routine)
		{
			if (routine.MoveNext())
			{
				WaitForSeconds wait = routine.Current as WaitForSeconds;
				routines.Add((owner, routine, now + (wait == null ? step : wait.seconds)));
			}
		}

		internal static void Awaken ()
		{
			if (loading)
			{
				return;
			}
			foreach (MonoBehaviour behaviour in Behaviours())
			{
				if (!behaviour.awoken && !behaviour.gameObject.destroyed && behaviour.gameObject.activeInHierarchy)
				{
					behaviour.awoken = true;
					Call(behaviour, "Awake");
				}
			}
		}

		internal static void Remove (GameObject go, bool destroy)
		{
			objects.Remove(go);
			go.destroyed = destroy;
			foreach (Transform child in go.transform.children)
			{
				Remove(child.gameObject, destroy);
			}
		}

		static MonoBehaviour[] Behaviours ()
		{
			return objects.SelectMany(go => go.components.OfType<MonoBehaviour>()).ToArray();
		}

		static bool Live (MonoBehaviour behaviour)
		{
			return behaviour.enabled && !behaviour.gameObject.destroyed && behaviour.gameObject.activeInHierarchy;
		}

		static void Send (string method)
		{
			foreach (MonoBehaviour behaviour in Behaviours())
			{
				if (behaviour.started && Live(behaviour))
				{
					Call(behaviour, method);
				}
			}
		}

		// As Unity, finds the method by name whether it is public or not.
		internal static void Call (MonoBehaviour behaviour, string method)
		{
			MethodInfo found = behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
			if (found != null)
			{
				// A Start that returns IEnumerator is only called here and its enumerator dropped,
				// unlike Unity, which runs it as a coroutine.
				found.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
			}
		}
	}

	public static class Time
	{
		public static float deltaTime, time, realtimeSinceStartup;
		public static float fixedDeltaTime = 0.02f;
	}

	public enum KeyCode { Alpha1, Alpha2, I, K, F12 }

	public static class Input
	{
		static HashSet<KeyCode> keys = new HashSet<KeyCode>();
		static HashSet<int> buttons = new HashSet<int>();
		static Dictionary<string, float> axes = new Dictionary<string, float>();
		public static Vector3 mousePosition;

		public static bool GetKeyDown (KeyCode key)
		{
			return keys.Contains(key);
		}

		public static bool GetKeyDown (string name)
		{
			return keys.Contains(Enum.Parse<KeyCode>(name, true));
		}

		public static bool GetMouseButtonDown (int button)
		{
			return buttons.Contains(button);
		}

		public static float GetAxis (string axisName)
		{
			float value;
			axes.TryGetValue(axisName, out value);
			return value;
		}

		// For the host: a key or mouse button goes down for the next frame; an axis holds its value until set again.
		public static void PressKey (KeyCode key)
		{
			keys.Add(key);
		}

		public static void PressMouseButton (int button)
		{
			buttons.Add(button);
		}

		public static void SetAxis (string axisName, float value)
		{
			axes[axisName] = value;
		}

		internal static void EndFrame ()
		{
			keys.Clear();
			buttons.Clear();
		}
	}

	public static class Application
	{
		public static string loadedLevelName;

		public static void LoadLevel (string name)
		{
			Engine.pending = name;
		}
	}

	public static class Resources
	{
		static Dictionary<string, Object> loaded = new Dictionary<string, Object>(StringComparer.OrdinalIgnoreCase);

		public static Object Load (string path)
		{
			Object asset;
			if (!loaded.TryGetValue(path, out asset) && (asset = Read(path)) != null)
			{
				loaded[path] = asset;
			}
			return asset;
		}

		public static void UnloadUnusedAssets ()
		{
			loaded.Clear();
		}

		// Finds Resources/PATH.* beside the program, ignoring case as Unity does. A line of the file is the path of a child.
		static GameObject Read (string path)
		{
			string folder = Path.Combine(AppContext.BaseDirectory, "Resources");
			// With no Resources folder beside the program, Directory.GetFiles throws here, where
			// Unity's Resources.Load gives null.
			foreach (string file in Directory.GetFiles(folder, "*", SearchOption.AllDirectories))
			{
				if (string.Equals(Path.ChangeExtension(Path.GetRelativePath(folder, file), null).Replace('\\', '/'), path, StringComparison.OrdinalIgnoreCase))
				{
					GameObject asset = new GameObject(Path.GetFileNameWithoutExtension(file));
					foreach (string line in File.ReadAllLines(file))
					{
						Transform at = asset.transform;
						foreach (string name in line.Split('/'))
						{
							Transform child = at.FindChild(name) ?? new GameObject(name).transform;
							child.parent = at;
							at = child;
						}
					}
					Engine.Remove(asset, false);
					return asset;
				}
			}
			return null;
		}
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class Screen
	{
		/// <summary>
		/// A fixed size in this stub, unlike Unity, where it is the window's size.
		/// </summary>
		public static int width = 1280, height = 720;
	}

	public static class GUI
	{
		public static List<string> boxes = new List<string>();

		/// <summary>
		/// The position is ignored and nothing is drawn; only the text is kept, unlike Unity, which
		/// draws the box.
		/// </summary>
		public static void Box (Rect position, string text)
		{
			boxes.Add(text);
		}
	}
}
