// The host's part, which the engine plays in a game: builds one scene in code, plays frames through
// the scripts in src/, delivers input and trigger events, and prints what each step shows.
using System;
using System.Collections.Generic;
using UnityEngine;

static class Program
{
	static readonly List<MonoBehaviour> scene = new List<MonoBehaviour>();
	// Trigger zones span z from near to far; entered holds those the player is in.
	static readonly List<(MonoBehaviour script, float near, float far)> zones = new List<(MonoBehaviour, float, float)>();
	static readonly HashSet<MonoBehaviour> entered = new HashSet<MonoBehaviour>();
	static GameObject player;

	static T Add<T>(GameObject holder) where T : MonoBehaviour
	{
		var script = holder.AddComponent<T>();
		scene.Add(script);
		return script;
	}

	// As the engine sends a message: by name, to a script that has a method of that name.
	static void Send(MonoBehaviour script, string message, params object[] args) =>
		script.GetType().GetMethod(message)?.Invoke(script, args);

	// FixedUpdate runs in 0.02 s steps, none while time stands still; then Update and OnGUI once.
	static void Frame(float seconds = 0.02f)
	{
		Time.unscaledDeltaTime = 0.02f;
		for (int step = 0; Time.timeScale > 0f && step < Math.Round(seconds / 0.02f); step++)
			scene.ForEach(script => Send(script, "FixedUpdate"));
		Time.unscaledDeltaTime = seconds;
		scene.ForEach(script => Send(script, "Update"));
		scene.ForEach(script => Send(script, "OnGUI"));
		float z = player.transform.position.z;
		foreach (var (script, near, far) in zones)
		{
			bool inside = z >= near && z <= far;
			if (inside ? entered.Add(script) : entered.Remove(script))
			{
				Console.WriteLine($"  player {(inside ? "enters" : "leaves")} {script.gameObject.name}");
				Send(script, inside ? "OnTriggerEnter" : "OnTriggerExit", player.GetComponent<Collider>());
			}
		}
		Input.buttonsDown.Clear();
		Input.keysDown.Clear();
		GUILayout.clicked = null;
	}

	static void Show(string what) => Console.WriteLine($"{what}: player at {player.transform.position}");
	static void ShowCursor(string when) => Console.WriteLine($"{when}: cursor visible {Cursor.visible}, locked {Screen.lockCursor}");

	static void ShowPause(string when, Pause pause, AudioSource music)
	{
		Console.WriteLine($"{when}: paused {pause.paused}, time scale {Time.timeScale}, music playing {music.isPlaying}");
		ShowCursor(when);
	}

	static void Main()
	{
		player = new GameObject("Player") { tag = "Player" };
		player.transform.position = new Vector3(0f, 1f, 0f);
		player.AddComponent<CharacterController>();
		player.AddComponent<NetworkView>();
		var music = player.AddComponent<AudioSource>();
		Add<Move>(player);
		var pause = Add<Pause>(player);
		Add<CursorLocker>(player);

		var door = new GameObject("Door");
		var doorAnimation = door.AddComponent<Animation>();
		var doorZone = Add<Door>(new GameObject("door zone"));
		doorZone.DoorObject = door;
		zones.Add((doorZone, 2f, 4f));
		var soundZone = new GameObject("sound zone");
		soundZone.AddComponent<AudioSource>();
		var sound = Add<TriggerSound>(soundZone);
		sound.Clip = new AudioClip { name = "chime" };
		zones.Add((sound, 5f, 6f));

		scene.ForEach(script => Send(script, "Start"));
		music.Play();
		ShowCursor("Start");

		for (int frame = 1; frame <= 20; frame++)
		{
			Frame();
			if (frame % 4 == 0)
				Show("Falling");
		}

		Input.axes["Vertical"] = 1f;
		for (int frame = 1; frame <= 60; frame++)
		{
			Frame();
			if (frame % 10 == 0)
				Show($"Walking, the door plays {Array.Find(new[] { "Dooropen", "Doorclose" }, doorAnimation.IsPlaying) ?? "nothing"}");
		}
		Input.axes.Clear();

		Input.buttonsDown.Add("Jump");
		for (int frame = 1; frame <= 45; frame++)
		{
			Frame();
			if (frame % 9 == 0)
				Show("Jumping");
		}

		for (int press = 1; press <= 2; press++)
		{
			Input.keysDown.Add(KeyCode.Escape);
			Frame();
			ShowPause($"Escape {press}", pause, music);
		}
		GUILayout.clicked = "Continue";
		Frame();
		ShowPause("Continue", pause, music);

		Add<GameOverTimer>(player);
		while (Application.loadedLevel == 0)
			Frame(0.5f);

		// Loading scene 1 replaces this scene with one whose script frees the cursor.
		scene.Clear();
		zones.Clear();
		Add<CursorUnlocker>(new GameObject("Menu")).Start();
		ShowCursor($"Scene {Application.loadedLevel}");
	}
}
