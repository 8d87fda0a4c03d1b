// Stand-in for the Unity engine: only what the scripts and the start call.
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public class Component
{
	public GameObject gameObject;

	public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component
{
	bool started;
	List<IEnumerator> routines = new();

	public void StartCoroutine(IEnumerator routine)
	{
		if (routine.MoveNext()) { routines.Add(routine); }
	}

	/// <summary>
	/// Only non-public Start and Update methods are found in this stub, unlike Unity, which calls
	/// them whatever their access.
	/// </summary>
	void Call(string method) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);

	// One frame of the given length, as the engine runs it.
	public static void Frame(float seconds)
	{
		foreach (var o in GameObject.all.Where(o => o.activeSelf))
		{
			foreach (var b in o.components.OfType<MonoBehaviour>())
			{
				if (!b.started) { b.started = true; b.Call("Start"); }
				b.Call("Update");
				foreach (var r in b.routines.ToArray())
				{
					if ((((WaitForSeconds)r.Current).seconds -= seconds) <= 0 && !r.MoveNext()) { b.routines.Remove(r); }
				}
			}
		}
	}
}

public class GameObject
{
	public static List<GameObject> all = new();
	public List<Component> components = new();
	public string name;
	public string tag;
	public bool activeSelf = true;

	public GameObject(string name)
	{
		this.name = name;
		all.Add(this);
	}

	public void SetActive(bool value) => activeSelf = value;

	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

	public T AddComponent<T>() where T : Component, new()
	{
		var c = new T { gameObject = this };
		components.Add(c);
		return c;
	}

	public static GameObject Find(string name) => all.Find(o => o.name == name);

	public static GameObject FindGameObjectWithTag(string tag) => all.Find(o => o.tag == tag);

	public static implicit operator bool(GameObject o) => o is not null;
}

public class Collider : Component
{
}

public class AudioSource : Component
{
	public int plays;

	public void Play() => plays++;
}

public class AnimationState
{
	public float speed;
}

public class Animation : Component
{
	public string clip;
	AnimationState state = new();

	/// <summary>
	/// Play only records the clip name in this stub; Unity also plays the clip and returns whether
	/// it could.
	/// </summary>
	public void Play(string name) => clip = name;

	public AnimationState this[string name] => state;
}

public class WaitForSeconds
{
	public float seconds;

	public WaitForSeconds(float seconds) => this.seconds = seconds;
}

public class PlayerPrefs
{
	static Dictionary<string, int> values = new();

	public static int GetInt(string key) => values.GetValueOrDefault(key);

	public static void SetInt(string key, int value) => values[key] = value;
}
