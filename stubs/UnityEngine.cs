// Stand-in for the Unity engine: only the members that the scripts call.
using System.Reflection;

namespace UnityEngine;

public enum KeyCode { Escape }

public record struct Vector3(float x, float y, float z)
{
	public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
	public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
	public static Vector3 Lerp(Vector3 a, Vector3 b, float t) => a * (1 - (t = System.Math.Clamp(t, 0f, 1f))) + b * t;
}

public class Transform
{
	public Vector3 position;
	public static implicit operator bool(Transform transform) => transform != null;
}

public class Component
{
	public Transform transform = new();
	/// <summary>
	/// Makes a new component sharing this transform; Unity returns the attached one or null.
	/// </summary>
	public T GetComponent<T>() where T : Component, new() => new() { transform = this.transform };
	public void SendMessage(string name) => this.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
}

public class MonoBehaviour : Component { }

public class CharacterController : Component
{
	public void Move(Vector3 motion) => this.transform.position += motion;
}

public class Rigidbody : Component
{
	public void MovePosition(Vector3 position) => this.transform.position = position;
}

public static class Input
{
	public static float horizontal, vertical;
	public static bool escape;
	public static float GetAxis(string axisName) => axisName == "Horizontal" ? horizontal : vertical;
	/// <summary>
	/// Ignores the key; Unity checks the key given.
	/// </summary>
	public static bool GetKey(KeyCode key) => escape;
}

public static class Time
{
	public static float deltaTime = 1f / 60;
}

public static class Application
{
	public static bool quit;
	public static void Quit() => quit = true;
}
