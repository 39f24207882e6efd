// The start: plays the scenes frame by frame, takes one command a line and prints what changed on the screen.
using System.Globalization;
using UnityEngine;

public static class Program
{
	/// <summary>
	/// Printed once at the start and again after any command that fails to parse.
	/// </summary>
	const string Usage = "commands: click BUTTON | key K | axis NAME VALUE | mouse X Y | rclick | slider NAME VALUE | wait SECONDS";

	public static void Main ()
	{
		Console.WriteLine(Usage);
		// The mouse starts mid-screen, (640, 360) on the stub's 1280 by 720 screen, until a mouse
		// command moves it.
		Input.mousePosition = new Vector3(Screen.width / 2, Screen.height / 2, 0);
		Load("Title");
		// An empty previous state makes Show print every line of the first screen.
		Dictionary<string, string> seen = Show(new Dictionary<string, string>());
		for (string line; (line = Console.ReadLine()) != null;)
		{
			try
			{
				Do(line);
			}
			catch (Exception e) when (e is FormatException || e is ArgumentException || e is IndexOutOfRangeException)
			{
				// A malformed command throws before any frame runs. An empty line or a missing
				// word throws IndexOutOfRangeException. A bad number or an unknown verb throws
				// FormatException. An unknown key name, or axis with no words after it, throws an
				// ArgumentException.
				Console.WriteLine(Usage);
			}
			seen = Show(seen);
		}
	}

	static Program ()
	{
		// Levels are registered before Main's first line runs, so Load("Title") finds its builder
		// in Engine.levels.
		Engine.levels["Title"] = Scenes.Title;
		Engine.levels["VR_Charac"] = Scenes.VR_Charac;
	}

	public static void Load (string level)
	{
		Engine.Load(level);
		Engine.Frame();
	}

	// Carries out one command, then runs a frame; a level loaded at its end starts in one more.
	public static void Do (string command)
	{
		string level = Application.loadedLevelName;
		string[] words = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		// Find matches only an active object with exactly that name. It gives null here when the
		// command has one word, so click and slider then report the widget as not shown.
		GameObject widget = words.Length > 1 ? GameObject.Find(words[1]) : null;
		switch (words[0])
		{
		case "click":
			if (Shown(widget))
			{
				widget.SendMessage("OnClick");
			}
			else
			{
				Console.WriteLine(words[1] + " is not shown");
			}
			break;
		case "slider":
			if (Shown(widget) && widget.GetComponent<UISlider>())
			{
				widget.GetComponent<UISlider>().sliderValue = Number(words[2]);
			}
			else
			{
				Console.WriteLine(words[1] + " is no slider shown");
			}
			break;
		case "key":
			// A leading digit names an Alpha key, so key 1 presses Alpha1. Case is ignored, so key
			// f12 presses F12.
			Input.PressKey(Enum.Parse<KeyCode>(char.IsDigit(words[1][0]) ? "Alpha" + words[1] : words[1], true));
			break;
		case "axis":
			// Every word between the verb and the last one is the axis name, so axis Mouse X 0.5
			// sets Mouse X to 0.5.
			Input.SetAxis(string.Join(" ", words[1..^1]), Number(words[^1]));
			break;
		case "mouse":
			Input.mousePosition = new Vector3(Number(words[1]), Number(words[2]), 0);
			break;
		case "rclick":
			Input.PressMouseButton(1);
			break;
		case "wait":
			// The frame after the switch makes the last one, so this loop runs one fewer. Wait 1
			// at a step of 1/60 rounds to 60 frames, 59 of them here; wait 0 still runs one frame.
			for (int frames = (int)Math.Round(Number(words[1]) / Engine.step); frames > 1; frames--)
			{
				Engine.Frame();
			}
			break;
		default:
			throw new FormatException();
		}
		Engine.Frame();
		if (Application.loadedLevelName != level)
		{
			Engine.Frame();
		}
	}

	static float Number (string text)
	{
		return float.Parse(text, CultureInfo.InvariantCulture);
	}

	// An object is seen when it is active and no panel above it is switched off.
	static bool Shown (GameObject go)
	{
		// The walk starts at the object itself, so a disabled panel on the object hides it too. A
		// null object skips the walk and is not shown.
		for (Transform at = go == null ? null : go.transform; at != null; at = at.parent)
		{
			if (at.GetComponent<UIPanel>() && !at.GetComponent<UIPanel>().enabled)
			{
				return false;
			}
		}
		return go != null && go.activeInHierarchy;
	}

	static Dictionary<string, string> Show (Dictionary<string, string> seen)
	{
		// Lines are keyed by object name, so when objects share a name, the last one in
		// Engine.objects wins.
		Dictionary<string, string> now = new Dictionary<string, string>();
		now["scene"] = Application.loadedLevelName;
		foreach (GameObject go in Engine.objects)
		{
			string state = Describe(go);
			if (state != null)
			{
				now[go.name] = Shown(go) ? state : "hidden";
			}
		}
		now["procession"] = string.Join(", ", Engine.objects.Where(go => go.GetComponent<CharacterControll>()).Select(go => go.name + " " + go.transform.position));
		// The text of the boxes drawn by the last frame's OnGUI, since Engine.Frame clears the
		// list just before OnGUI.
		now["GUI"] = string.Join(" | ", GUI.boxes);
		foreach (var line in now.Where(line => !seen.ContainsKey(line.Key) || seen[line.Key] != line.Value))
		{
			Console.WriteLine("  " + line.Key + ": " + line.Value);
		}
		// Keys printed before but missing now, such as the objects of a level just replaced, print
		// as gone.
		foreach (string gone in seen.Keys.Except(now.Keys))
		{
			Console.WriteLine("  " + gone + ": gone");
		}
		return now;
	}

	static string Describe (GameObject go)
	{
		List<string> state = new List<string>();
		// Pages carry no widget, so this entry is what gives them a line at all.
		if (Scenes.pages.Contains(go))
		{
			state.Add("shown");
		}
		Say<UIButtonMessage>(state, go, button => "button");
		Say<UICheckbox>(state, go, box => box.isChecked ? "checked" : "not checked");
		Say<UISlider>(state, go, slider => "slider at " + slider.sliderValue);
		Say<UIPanel>(state, go, panel => panel.enabled ? "panel shown" : "panel hidden");
		Say<UILabel>(state, go, label => "\"" + label.text + "\"");
		Say<UISprite>(state, go, sprite => "sprite " + sprite.spriteName);
		Say<AudioSource>(state, go, sound => (sound.isPlaying ? "playing" : "stopped") + ", volume " + sound.volume);
		// Relies on the object also carrying CharacterMotor, MouseLook and Animation, as the
		// visitor of Scenes.VR_Charac does.
		Say<CharacterController>(state, go, walking => "walking " + OnOff(walking.enabled) + ", motor " + OnOff(go.GetComponent<CharacterMotor>().enabled) + ", mouse look " + OnOff(go.GetComponent<MouseLook>().enabled) + (go.GetComponent<Animation>().IsPlaying("cameraAni") ? ", animation cameraAni" : ""));
		Say<Camera>(state, go, camera => "field of view " + MathF.Round(camera.fieldOfView, 2) + ", far clip " + MathF.Round(camera.farClipPlane, 2));
		if (go.GetComponent<CharacterController>() || go.GetComponent<Camera>() || go.GetComponent<CameraControll>())
		{
			state.Add("at " + go.transform.position + " turned " + go.transform.eulerAngles);
		}
		if (go.tag == "MainManager")
		{
			state.Add("turntable at height " + go.transform.localPosition.y + " turned " + go.transform.localEulerAngles + (UItext_Treat.Instance.rot_State ? ", turning" : ""));
		}
		if (go.tag == "SSuz")
		{
			state.Add("model on the turntable at " + go.transform.localPosition + " turned " + go.transform.localEulerAngles + ", layer " + go.layer);
		}
		return state.Count == 0 ? null : string.Join(", ", state);
	}

	static void Say<T> (List<string> state, GameObject go, Func<T, string> say) where T : Component
	{
		T component = go.GetComponent<T>();
		if (component)
		{
			state.Add(say(component));
		}
	}

	static string OnOff (bool on)
	{
		return on ? "on" : "off";
	}
}
