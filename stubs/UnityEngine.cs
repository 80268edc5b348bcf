// A plain stand-in for the Unity engine and its Android bridge, not on this machine.
using System.Reflection;

namespace UnityEngine
{
	public record struct Vector2(float x, float y);

	public record struct Vector3(float x, float y, float z);

	public record struct Bounds(Vector3 size);

	public class GameObject
	{
		private readonly List<Component> components = [];

		public GameObject() => this.AddComponent<Transform>();

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			this.components.Add(component);
			return component;
		}

		public T GetComponent<T>() => this.components.OfType<T>().FirstOrDefault();

		/// <summary>
		/// A component without the method is skipped silently here, while Unity's SendMessage by
		/// default logs an error when nothing receives it.
		/// </summary>
		public void SendMessage(string methodName) => this.components.ForEach(c => c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null));
	}

	public class Component
	{
		public GameObject gameObject;

		public Transform transform => this.gameObject.GetComponent<Transform>();

		public T GetComponent<T>() => this.gameObject.GetComponent<T>();
	}

	public class Transform : Component
	{
		public Vector3 position;

		public Vector3 localScale = new Vector3(1f, 1f, 1f);

		public Vector3 localPosition { get => this.position; set => this.position = value; }
	}

	public class MonoBehaviour : Component;

	public class Camera : Component
	{
		public static Camera main;

		public float orthographicSize;
	}

	public record Sprite(Bounds bounds);

	public class SpriteRenderer : Component
	{
		public Sprite sprite;

		public Bounds bounds => new Bounds(new Vector3(this.sprite.bounds.size.x * this.transform.localScale.x, this.sprite.bounds.size.y * this.transform.localScale.y, this.sprite.bounds.size.z * this.transform.localScale.z));
	}

	public static class Screen
	{
		public static int width, height;
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public enum KeyCode
	{
		None,
		Escape
	}

	public static class Input
	{
		public static KeyCode keyDown;

		public static bool GetKeyDown(KeyCode key) => key == Input.keyDown;
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}

	public class AndroidJavaObject(string name)
	{
		public T GetStatic<T>(string fieldName) => (T)(object)new AndroidJavaObject(name + "." + fieldName);

		/// <summary>
		/// Only prints the object's path and the method name, where Unity calls the Java method.
		/// </summary>
		public void Call(string methodName, params object[] args) => Console.WriteLine($"{name}.{methodName}()");
	}

	public class AndroidJavaClass(string className) : AndroidJavaObject(className);
}
