// A plain stand-in for Unity: only what src/ and Example.cs call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public record struct Vector3(float x, float y, float z);
	public struct Quaternion { public static Quaternion identity; }
	public static class Input { public static Vector3 mousePosition; }

	// Orthographic at z = -10, 100 screen pixels to a world unit.
	public class Camera
	{
		public static Camera main = new();
		public Vector3 ScreenToWorldPoint(Vector3 p) => new(p.x / 100, p.y / 100, -10);
	}

	public class Transform : List<GameObject> { public Vector3 position; }

	public class GameObject
	{
		public Transform transform = new();
		public T GetComponent<T>() => this is T t ? t : default;
	}

	// A script is its own game object here.
	public class MonoBehaviour : GameObject
	{
		public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation, Transform parent)
		{
			var made = (GameObject)System.Activator.CreateInstance(original.GetType());
			made.transform.position = position;
			parent.Add(made);
			return made;
		}

		public void SendMessage(string name) =>
			GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
	}

	namespace EventSystems
	{
		public class PointerEventData { }
		public interface IPointerDownHandler { void OnPointerDown(PointerEventData eventData); }
		public interface IPointerUpHandler { void OnPointerUp(PointerEventData eventData); }
	}
}
