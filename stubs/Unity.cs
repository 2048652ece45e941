// Stand-in for Unity and its ads package, printing what they do; Main is the host.
using System.Linq;
using UnityEngine;
using static System.Console;

namespace UnityEngine {
	public class MonoBehaviour {
		public GameObject gameObject;

		/// <summary>
		/// Only checks null, unlike Unity, where a destroyed object also gives false.
		/// </summary>
		public static implicit operator bool(MonoBehaviour o) {
			return o is object;
		}
	}
	public class AudioSource : MonoBehaviour {
		public void Play() {
			WriteLine ("click");
		}
	}
	public class GameObject(string name, params object[] components) {
		bool active;

		public void SetActive(bool value) {
			if (value != active) {
				WriteLine ((value ? "show " : "hide ") + name);
			}
			active = value;
		}
		public T GetComponent<T>() {
			return components.OfType<T> ().FirstOrDefault ();
		}
	}
	namespace SceneManagement {
		public class SceneManager {
			/// <summary>
			/// Loads nothing and returns void, unlike Unity's, which returns an AsyncOperation.
			/// </summary>
			public static void LoadSceneAsync(string scene) {
				WriteLine ("load " + scene);
			}
		}
	}
}

public class IntegrationManager : MonoBehaviour {
	public static IntegrationManager Instance;

	public void AdsPlacement(eventcall placement) {
		WriteLine ("ad " + placement);
	}
}
public enum eventcall { OnLoading }

class Host {
	static void Main(string[] args) {
		GameObject[] pages = { new GameObject ("page 1"), new GameObject ("page 2"), new GameObject ("page 3") };
		pages [0].SetActive (true);
		StoryScene story = new StoryScene { gameObject = new GameObject ("story", new AudioSource ()), storyImage = pages, loading = new GameObject ("loading") };
		IntegrationManager.Instance = new IntegrationManager ();
		foreach (string button in args) {
			typeof (StoryScene).GetMethod ("OnClick" + button)?.Invoke (story, null);
		}
	}
}
