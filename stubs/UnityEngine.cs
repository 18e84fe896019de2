// Stand-in for the Unity engine (UnityEngine), which no registry serves: only the members that the
// scripts in src/ call, plus the fields through which a host (example/, tests/) sets each frame's
// length and input. Nothing is rendered or loaded; the ground is the plane y = 0.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 zero => new Vector3(0f, 0f, 0f);
		public static Vector3 operator *(Vector3 v, float d) => new Vector3(v.x * d, v.y * d, v.z * d);
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public override string ToString() => FormattableString.Invariant($"({x:F2}, {y:F2}, {z:F2})");
	}

	// Drawing is a renderer's: a rectangle only passes through.
	public struct Rect
	{
		public Rect(float x, float y, float width, float height)
		{
		}
	}

	public enum KeyCode { Escape }

	[Flags]
	public enum CollisionFlags { None = 0, CollidedBelow = 1 }

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		public RequireComponent(Type requiredComponent)
		{
		}
	}

	public class GameObject
	{
		readonly List<Component> components = new List<Component>();
		public string name;
		public string tag = "Untagged";

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
		}

		public Transform transform { get; }

		public Component AddComponent(Type componentType)
		{
			var component = (Component)Activator.CreateInstance(componentType);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		// The first component of that type or of a subclass of it.
		public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);
		public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
	}

	public class Component
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;
		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
	}

	public class MonoBehaviour : Component
	{
	}

	public class Transform : Component
	{
		public Vector3 position;

		// Nothing sets a rotation, so a local direction is already a world one.
		public Vector3 TransformDirection(Vector3 direction) => direction;
	}

	public class Collider : Component
	{
	}

	public class CharacterController : Collider
	{
		// Moves the transform by motion, stopping on the ground.
		public CollisionFlags Move(Vector3 motion)
		{
			var position = transform.position + motion;
			var grounded = position.y <= 0f;
			if (grounded)
				position.y = 0f;
			transform.position = position;
			return grounded ? CollisionFlags.CollidedBelow : CollisionFlags.None;
		}
	}

	public class NetworkView : Component
	{
		// False on a copy that another machine owns.
		public bool isMine = true;
	}

	public class Animation : Component
	{
		string playing;
		// The clip becomes the one playing, cutting off the one before.
		public void Play(string animation) => playing = animation;
		public bool IsPlaying(string name) => playing == name;
	}

	public class AudioClip
	{
		public string name;
	}

	public class AudioSource : Component
	{
		public readonly List<AudioClip> oneShotsPlayed = new List<AudioClip>();
		public bool isPlaying { get; private set; }
		public void Play() => isPlaying = true;
		public void Pause() => isPlaying = false;

		// A one-shot plays over the rest, leaving isPlaying as it is.
		public void PlayOneShot(AudioClip clip)
		{
			oneShotsPlayed.Add(clip);
			Debug.Log("PlayOneShot " + clip.name);
		}
	}

	public static class Cursor
	{
		public static bool visible = true;
	}

	public static class Screen
	{
		public static bool lockCursor;
		public static int width = 1920, height = 1080;
	}

	public static class Time
	{
		public static float timeScale = 1f;
		// The frame's length, which the host sets; scripts read it scaled.
		public static float unscaledDeltaTime = 0.02f;
		public static float deltaTime => unscaledDeltaTime * timeScale;
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}

	public static class Application
	{
		public static int loadedLevel;

		public static void LoadLevel(int index)
		{
			loadedLevel = index;
			Debug.Log("LoadLevel " + index);
		}
	}

	// Answers what the host set for this frame: held axes, and buttons and keys pressed down.
	public static class Input
	{
		public static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		public static readonly HashSet<string> buttonsDown = new HashSet<string>();
		public static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
		public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out var value) ? value : 0f;
		public static bool GetButtonDown(string buttonName) => buttonsDown.Contains(buttonName);
		public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
	}

	public sealed class GUILayoutOption
	{
	}

	public static class GUI
	{
		public static void Label(Rect position, string text)
		{
		}
	}

	public static class GUILayout
	{
		// The text of the button that the host clicks in this frame, if any.
		public static string clicked;
		public static bool Button(string text, params GUILayoutOption[] options) => text == clicked;
		public static GUILayoutOption Width(float width) => new GUILayoutOption();
		public static GUILayoutOption Height(float height) => new GUILayoutOption();

		public static void BeginArea(Rect screenRect)
		{
		}

		public static void EndArea()
		{
		}
	}
}
