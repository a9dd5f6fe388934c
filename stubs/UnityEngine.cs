// Stand-in for the Unity engine.
using System.Collections;
using System.Reflection;

namespace UnityEngine {
	public class GameObject {
		public bool activeSelf;
		public void SetActive(bool value) => activeSelf = value;
	}

	public class MonoBehaviour {
		/// <summary>
		/// Reaches only non-public methods; Unity also calls public ones.
		/// </summary>
		public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);

		public async void StartCoroutine(IEnumerator routine) {
			while(routine.MoveNext())
				await Task.Delay(TimeSpan.FromSeconds(((WaitForSeconds)routine.Current).seconds));
		}
	}

	public record WaitForSeconds(float seconds);

	public static class PlayerPrefs {
		/// <summary>
		/// Kept in memory only; Unity saves them to disk.
		/// </summary>
		static Dictionary<string, int> ints = new();
		public static int GetInt(string key, int defaultValue = 0) => ints.GetValueOrDefault(key, defaultValue);
		public static void SetInt(string key, int value) => ints[key] = value;
	}

	public enum NetworkReachability { ReachableViaLocalAreaNetwork, NotReachable }

	public static class Application {
		public static string version = typeof(Application).Assembly.GetName().Version.ToString(3);
		public static NetworkReachability internetReachability;
	}

	public static class Debug {
		public static void Log(object message) => Console.WriteLine(message);
	}
}

namespace UnityEngine.UI { public class Text { public string text; } }
