// A plain stand-in for the Unity engine: only the members that the scripts and the example call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class GameObject {

		public Renderer renderer = new Renderer ();

		/// <summary>
		/// Unity runs Awake as soon as a component is added, but this stub only creates and
		/// registers it.
		/// </summary>
		public T AddComponent <T> () where T : Component, new () {
			T component 		= new T ();
			component.gameObject 	= this;
			Component.made.Add (component);
			return component;
		}

		public T GetComponent <T> () where T : Component {
			return Component.made.OfType <T> ().FirstOrDefault (c => c.gameObject == this);
		}

		/// <summary>
		/// Calls the method of that name, private or not, on each of this object's components that has one.
		/// </summary>
		public void SendMessage (string name) {
			foreach (Component c in Component.made.Where (c => c.gameObject == this).ToList ()) {
				// This stub skips a name that no component defines, but Unity by default logs an
				// error.
				c.GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (c, null);
			}
		}
	}

	public class Component {

		public static List <Component> made = new List <Component> ();

		public GameObject gameObject;
		/// <summary>
		/// Each component gets its own Transform here, but in Unity all components of one object
		/// share one.
		/// </summary>
		public Transform transform 	= new Transform ();
		public Animation animation 	= new Animation ();

		public T GetComponent <T> () where T : Component {
			return gameObject.GetComponent <T> ();
		}

		public static Component FindObjectOfType (System.Type type) {
			return made.FirstOrDefault (c => type.IsInstanceOfType (c));
		}
	}

	public class MonoBehaviour : Component { }
	public class Transform { public Vector3 position; }
	public class Animation { public string played; public void Play (string name) { played = name; } }
	public class Renderer { public Material material; }
	public class Material { public string name; }
	public class TextMesh : Component { public string text; }

	public class GUITexture : Component {

		public Rect pixelInset;

		public bool HitTest (Vector2 p) {
			return p.x >= pixelInset.x && p.x < pixelInset.x + pixelInset.width && p.y >= pixelInset.y && p.y < pixelInset.y + pixelInset.height;
		}
	}

	public struct Rect {

		public float x, y, width, height;

		public Rect (float x, float y, float width, float height) {
			this.x 		= x;
			this.y 		= y;
			this.width 	= width;
			this.height 	= height;
		}
	}

	public struct Vector2 { public float x, y; }

	public struct Vector3 {

		public float x, y, z;

		public float magnitude { get { return (float) System.Math.Sqrt (x * x + y * y + z * z); } }

		public static Vector3 operator - (Vector3 a, Vector3 b) {
			return new Vector3 { x = a.x - b.x, y = a.y - b.y, z = a.z - b.z };
		}
	}

	public static class Screen { public static int width, height; }
	public static class Input { public static Touch[] touches = new Touch[0]; public static int touchCount { get { return touches.Length; } } }
	public struct Touch { public Vector2 position; public TouchPhase phase; }
	public enum TouchPhase { Began, Moved, Stationary, Ended }
}
