// A plain stand-in for the Unity engine, its ads and the ZKWCryptoPlayerPrefs asset: just what the scripts use.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace ZKWCryptoPlayerPrefs { }

namespace UnityEngine.SceneManagement
{
	public static class SceneManager { public static void LoadScene(int sceneBuildIndex) => Debug.Log("Load scene " + sceneBuildIndex); }
}

namespace UnityEngine.Advertisements
{
	public static class Advertisement { public static void Show() => Debug.Log("Show interstitial ad"); }
}

namespace UnityEngine.UI
{
	public class Text : MonoBehaviour { public string text; }
	public class Image : MonoBehaviour { public Sprite sprite; }
	public class Button : MonoBehaviour { public bool interactable = true; }
}

namespace UnityEngine
{
	public class Sprite { public string name; }
	public class AudioClip { public string name; }

	public class AudioSource : MonoBehaviour { public void PlayOneShot(AudioClip clip) => Debug.Log("Play " + clip.name); }

	public static class Application { public static void OpenURL(string url) => Debug.Log("Open " + url); }

	public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

	public static class PlayerPrefs
	{
		/// <summary>
		/// This stub reads environment variables, while Unity reads stored player preferences.
		/// </summary>
		public static int GetInt(string key, int defaultValue) =>
			int.TryParse(Environment.GetEnvironmentVariable(key), out int value) ? value : defaultValue;
	}

	public class Transform
	{
		readonly List<Transform> children = new List<Transform>();
		public Transform parent;

		public void SetParent(Transform newParent) => (parent = newParent)?.children.Add(this);
		public int GetSiblingIndex() => parent.children.IndexOf(this);
	}

	public class GameObject
	{
		public Transform transform = new Transform();
		public List<MonoBehaviour> components = new List<MonoBehaviour>();
		public bool activeSelf = true;

		public void SetActive(bool value) => activeSelf = value;

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			component.SendMessage("Awake");
			return component;
		}
	}

	public class MonoBehaviour
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;

		public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();

		/// <summary>
		/// This stub calls the method only on this component, while Unity calls it on every
		/// MonoBehaviour of the GameObject.
		/// </summary>
		public void SendMessage(string methodName) =>
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
	}
}
