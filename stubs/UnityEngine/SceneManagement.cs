// Stand-in for the Unity engine: scenes, each holding the GameObjects created while it was active.
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
	public enum LoadSceneMode
	{
		Single,
		Additive,
	}

	public struct Scene
	{
		internal int handle;

		public string name
		{
			get { return SceneManager.scenes[handle].name; }
		}

		/// <summary>The GameObjects with no parent, in creation order.</summary>
		public GameObject[] GetRootGameObjects()
		{
			return SceneManager.scenes[handle].objects.FindAll(go => go && go.transform.parent == null).ToArray();
		}
	}

	public static class SceneManager
	{
		internal class SceneData
		{
			internal string name;
			internal readonly List<GameObject> objects = new List<GameObject>();
		}

		internal static readonly List<SceneData> scenes = new List<SceneData> { new SceneData { name = "SampleScene" } };
		static int active;

		public static Scene GetActiveScene()
		{
			return new Scene { handle = active };
		}

		public static bool SetActiveScene(Scene scene)
		{
			// Any handle is accepted and true is returned, while Unity returns false for a scene
			// that is not loaded.
			active = scene.handle;
			return true;
		}

		public static Scene CreateScene(string sceneName)
		{
			scenes.Add(new SceneData { name = sceneName });
			return new Scene { handle = scenes.Count - 1 };
		}

		public static Scene GetSceneByName(string name)
		{
			return new Scene { handle = scenes.FindIndex(s => s.name == name) };
		}

		internal static void Add(GameObject go)
		{
			scenes[active].objects.Add(go);
		}
	}
}
