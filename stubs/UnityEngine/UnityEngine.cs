// A plain stand-in for the Unity engine, which cannot be had here: only the members that src/ uses and
// what the engine's side needs to drive them. Nothing is drawn, played, opened or loaded; each call
// only records what was asked.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Component
	{
		public GameObject gameObject;
	}
	
	public class MonoBehaviour : Component
	{
		public AudioSource audio
		{
			get { return gameObject.GetComponent<AudioSource>(); }
		}
		
		public Animation animation
		{
			get { return gameObject.GetComponent<Animation>(); }
		}
	}
	
	public class GameObject
	{
		private List<Component> components = new List<Component>();
		
		// Adds the component and awakens it, as the engine does.
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			Call(component, "Awake");
			return component;
		}
		
		public T GetComponent<T>() where T : Component
		{
			return components.OfType<T>().FirstOrDefault();
		}
		
		// Calls the named method, private ones too, on each component that has it.
		public void SendMessage(string methodName)
		{
			foreach (Component component in components)
			{
				Call(component, methodName);
			}
		}
		
		private static void Call(Component component, string methodName)
		{
			MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null)
			{
				method.Invoke(component, null);
			}
		}
	}
	
	public class AudioClip
	{
		public string name;
	}
	
	public class Texture2D
	{
		public string name;
	}
	
	public class GUIStyle
	{
	}
	
	public class AudioSource : Component
	{
		// The clip last asked for.
		public AudioClip played;
		
		public void PlayOneShot(AudioClip clip)
		{
			played = clip;
		}
	}
	
	public class Animation : Component
	{
		public bool isPlaying;
		
		public void Play()
		{
			isPlaying = true;
		}
	}
	
	public struct Vector3
	{
		public static Vector3 zero;
		public float x, y, z;
		
		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}
	
	public struct Quaternion
	{
		public static Quaternion identity;
	}
	
	// Only a scale: TRS is given no translation and the identity rotation.
	public struct Matrix4x4
	{
		public static Matrix4x4 identity = TRS(Vector3.zero, Quaternion.identity, new Vector3(1, 1, 1));
		public Vector3 scale;
		
		public static Matrix4x4 TRS(Vector3 position, Quaternion rotation, Vector3 scale)
		{
			Matrix4x4 matrix = new Matrix4x4();
			matrix.scale = scale;
			return matrix;
		}
		
		public Rect MapRect(Rect rect)
		{
			return new Rect(rect.x * scale.x, rect.y * scale.y, rect.width * scale.x, rect.height * scale.y);
		}
	}
	
	public struct Rect
	{
		public float x, y, width, height;
		
		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
		
		public bool Contains(Vector3 point)
		{
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}
		
		public override string ToString()
		{
			return x + "," + y + " " + width + "x" + height;
		}
	}
	
	// The engine's side sets the size.
	public static class Screen
	{
		public static int width = 1024;
		public static int height = 768;
	}
	
	public static class GUI
	{
		public static Matrix4x4 matrix = Matrix4x4.identity;
		
		// The click for this GUI pass, in screen pixels, put by the engine's side; the button it hits uses it up.
		public static Vector3? click;
		
		// What was drawn, texture name and screen rect; the engine's side clears it for each pass.
		public static List<string> drawn = new List<string>();
		
		public static void DrawTexture(Rect position, Texture2D image)
		{
			drawn.Add(image.name + " " + matrix.MapRect(position));
		}
		
		public static bool Button(Rect position, Texture2D image, GUIStyle style)
		{
			DrawTexture(position, image);
			if (click.HasValue && matrix.MapRect(position).Contains(click.Value))
			{
				click = null;
				return true;
			}
			return false;
		}
	}
	
	public static class Application
	{
		public static string openedURL;
		public static int? loadedLevel;
		
		public static void OpenURL(string url)
		{
			openedURL = url;
		}
		
		public static void LoadLevel(int index)
		{
			loadedLevel = index;
		}
	}
}
