using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// Loads a scene through the start, as the program joins the classes.
static class Play
{
	public static void Load (string level)
	{
		// Cleared so the loaded scene sets a fresh instance; a stale one from an earlier test
		// would otherwise remain.
		UItext_Treat.Instance = null;
		Program.Load(level);
	}

	// VR_Charac once the intro flight has ended.
	public static void Walk ()
	{
		Load("VR_Charac");
		// Five seconds is enough for the intro flight to reach its target and enable walking.
		Program.Do("wait 5");
	}

	public static void Do (params string[] commands)
	{
		foreach (string command in commands)
		{
			Program.Do(command);
		}
	}

	public static bool Shown (string name)
	{
		return GameObject.Find(name) != null;
	}

	public static T Get<T> (string name) where T : Component
	{
		return Engine.objects.First(go => go.name == name).GetComponent<T>();
	}
}
