// Stands in for the Unity engine, which is not rebuilt here.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public class Component {
	public GameObject gameObject;
	public T GetComponent<T> () {
		return gameObject.GetComponent<T> ();
	}
}
public class MonoBehaviour : Component {}
public class Renderer : Component {
	public bool enabled = true;
}
public class Collider : Component {}
public class Rigidbody : Component {
	public Vector3 force;
	/// <summary>
	/// Unity adds the force to the body's motion; this stub keeps only the last force given and
	/// ignores the mode.
	/// </summary>
	public void AddForce (Vector3 force, ForceMode mode) {
		this.force = force;
	}
}
public class Transform {
	public Vector3 forward = new Vector3 { z = 1 };
}
public class GameObject {
	static Dictionary<string, GameObject> named = new ();
	List<Component> components = new ();
	string name;
	public Transform transform = new ();
	public GameObject (string name) {
		this.name = name;
		named[name] = this;
	}
	public T AddComponent<T> () where T : Component, new () {
		T component = new T { gameObject = this };
		components.Add (component);
		return component;
	}
	public T GetComponent<T> () {
		return components.OfType<T> ().FirstOrDefault ();
	}
	public static GameObject Find (string name) {
		return named.GetValueOrDefault (name);
	}
	/// <summary>
	/// Unity calls the named method on the object's scripts; this stub only prints the call.
	/// </summary>
	public void SendMessage (string methodName, object value = null) {
		Console.WriteLine ($"{name} {methodName} {value}");
	}
}
public struct Vector3 {
	public float x, y, z;
	public static Vector3 operator * (Vector3 v, float d) {
		return new Vector3 { x = v.x * d, y = v.y * d, z = v.z * d };
	}
}
public enum ForceMode { Force }
public enum CursorLockMode { None, Locked }
public static class Cursor {
	public static CursorLockMode lockState;
	public static bool visible = true;
}
public static class PlayerPrefs {
	static Dictionary<string, int> values = new ();
	public static int GetInt (string key) {
		return values.GetValueOrDefault (key);
	}
	public static void SetInt (string key, int value) {
		values[key] = value;
	}
}
public static class Application {
	public static int loadedLevel;
}
