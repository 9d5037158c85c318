// A plain stand-in for the Unity engine: only the members that src/ and the start call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Object {
	public string name;
	public static void DontDestroyOnLoad (Object target) {}
}

public class GameObject : Object {
	public Transform transform;
	internal List<Component> components = new ();

	public GameObject (string name) {
		this.name = name;
		transform = AddComponent<Transform> ();
	}

	public T AddComponent<T> () where T : Component, new () {
		T component = new T { gameObject = this, name = name };
		components.Add (component);
		return component;
	}
}

public class Component : Object {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T GetComponent<T> () where T : Component => (T)gameObject.components.Find (component => component is T);

	public void SendMessage (string methodName, params object[] args) {
		// Calls only this component and skips a missing method, unlike Unity, which calls every
		// script on the GameObject and reports a missing receiver.
		GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (this, args);
	}
}

public class MonoBehaviour : Component {
	public void StartCoroutine (IEnumerator routine) {
		// Runs the routine to its end at once, unlike Unity, which resumes it frame by frame.
		while (routine.MoveNext ()) {}
	}
}

public class Transform : Component {
	public Transform parent;
	public Vector3 position;
	public Quaternion rotation;
	public Vector3 localPosition => parent == null ? position : position - parent.position;
	public Vector3 InverseTransformPoint (Vector3 point) => point - position;
	public void Translate (Vector3 translation) => position = position + translation;
}

public struct Vector3 {
	public float x, y, z;

	public Vector3 (float x, float y, float z) {
		this.x = x; this.y = y; this.z = z;
	}

	public static Vector3 operator + (Vector3 a, Vector3 b) => new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z);
	public static Vector3 operator - (Vector3 a, Vector3 b) => new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z);
	public override string ToString () => "(" + x + ", " + y + ", " + z + ")";
}

public struct Quaternion {
	public Vector3 forward;
	public static Quaternion LookRotation (Vector3 forward) => new Quaternion { forward = forward };
}

public class Collider : Component {}
public class TextMesh : Component { public string text; }
public class AudioClip : Object {}

public class AudioSource : Component {
	public AudioClip clip;
	public bool isPlaying;
	public void Play () => isPlaying = true;
}

public static class Time { public static float deltaTime = 0.02f; }
public static class Debug { public static void Log (object message) => Console.WriteLine (message); }

public static class Random {
	static System.Random random = new ();
	public static int Range (int min, int max) => random.Next (min, max);
}
