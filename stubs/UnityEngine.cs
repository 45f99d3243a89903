// A plain stand-in for the Unity engine.
using System;
using System.Reflection;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z) {
	public static Vector3 zero => new();
	public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
}

public static class Mathf {
	public static float Round(float f) => MathF.Round(f);
	/// <summary>
	/// This stub returns a sine-based value between 0 and 1, unlike Unity, which computes Perlin
	/// noise.
	/// </summary>
	public static float PerlinNoise(float x, float y) => (MathF.Sin(x + MathF.Sin(y)) + 1) / 2;
}

public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }

public class GameObject {
	System.Collections.Generic.List<Component> components = [];
	public T AddComponent<T>() where T : Component, new() {
		T component = new() { gameObject = this };
		components.Add(component);
		component.SendMessage("Awake");
		return component;
	}
	public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);
}

public class Component {
	public GameObject gameObject;
	public GameObject transform => gameObject;
	public static implicit operator bool(Component component) => component != null;
	/// <summary>
	/// This stub calls only this component's method and silently skips a missing one, unlike Unity,
	/// which reaches every script on the object.
	/// </summary>
	public void SendMessage(string methodName, params object[] args) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, args);
}

public class MonoBehaviour : Component { public bool enabled = true; }

public class Animator : Component { }

public struct AnimatorStateInfo { }

public class StateMachineBehaviour {
	public virtual void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
	public virtual void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
}

public record Collision(GameObject gameObject);
