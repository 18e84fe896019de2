/*
 * Exercises the scripts in src/ against the stub engine by calling their message methods by hand,
 * so the order of calls inside a test stands for the order in which the engine would send them.
 * The constructor resets the static time, input and button state that an earlier test may leave
 * behind. It gives the player a CharacterController and the crate a plain Collider, so the two
 * bodies differ in tag and collider. Cursor, screen and level state are not reset here, so each
 * test that reads them sets them itself.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ScriptsTests
{
	/// <summary>
	/// xUnit builds a new instance for each test, so these objects start fresh every time; only the
	/// static engine state carries over.
	/// </summary>
	readonly GameObject player = new GameObject("Player") { tag = "Player" };
	readonly GameObject other = new GameObject("Crate");

	public ScriptsTests()
	{
		Time.timeScale = 1f;
		Time.unscaledDeltaTime = 0.02f;
		Input.axes.Clear();
		Input.buttonsDown.Clear();
		Input.keysDown.Clear();
		GUILayout.clicked = null;
		// CharacterController derives from Collider, so GetComponent<Collider> on the player finds
		// it.
		player.AddComponent<CharacterController>();
		other.AddComponent<Collider>();
	}

	// As the engine sends a message: by name, to whichever script has it.
	static void Send(MonoBehaviour script, string message, GameObject body) =>
		script.GetType().GetMethod(message).Invoke(script, new object[] { body.GetComponent<Collider>() });

	[Theory]
	[InlineData(typeof(AndScrpt), "RTY", "RTU")]
	[InlineData(typeof(AtDoor), "111", "222")]
	[InlineData(typeof(AtDoor2), "333", "444")]
	[InlineData(typeof(Door), "Dooropen", "Doorclose")]
	[InlineData(typeof(Door2), "Doorop", "Doorcl")]
	[InlineData(typeof(Door3), "Dooro", "Doorc")]
	[InlineData(typeof(Door4), "Op", "Cl")]
	[InlineData(typeof(Door5), "do1", "Doc1")]
	[InlineData(typeof(Door6), "D", "D1")]
	[InlineData(typeof(DoorT), "OpenDoor", "CloseDoor")]
	[InlineData(typeof(DoorTriggerAlt), "1o", "c1")]
	[InlineData(typeof(DoorTriggerPad1), "(1)", "Pad1")]
	[InlineData(typeof(DoorTriggerPad2), "(2)", "Pad2")]
	[InlineData(typeof(DoorTriggerPad3), "(3)", "Pad3")]
	[InlineData(typeof(Doorn), "Ero", "Erc")]
	[InlineData(typeof(DrDoorTrigger), "DrO", "DrC")]
	[InlineData(typeof(Plar), "000", "Down3")]
	[InlineData(typeof(Plat), "00", "Down2")]
	[InlineData(typeof(PlatformSevenTrigger), "000000", "Down7")]
	[InlineData(typeof(Platik), "0", "Down")]
	[InlineData(typeof(Rotate1), "re", "000")]
	[InlineData(typeof(Rotate2), "Re2", "00")]
	[InlineData(typeof(Stolb), "Stolb1", "Bez")]
	[InlineData(typeof(Stolb1), "Stolbp2", "Bez2")]
	[InlineData(typeof(Stolb3), "stolbp4", "Bez4")]
	[InlineData(typeof(Stolb5), "Bez5", "Stolb5")]
	[InlineData(typeof(Stolb6), "Bez6", "Stolb6")]
	[InlineData(typeof(Stolb7), "Bez7", "Stolb7")]
	public void TriggerZonePlaysItsClipsOnTheLinkedObjectForThePlayerOnly(Type script, string enterClip, string exitClip)
	{
		var linked = new GameObject("Linked");
		var animation = linked.AddComponent<Animation>();
		var zone = (MonoBehaviour)new GameObject("Zone").AddComponent(script);
		// Single fails the row unless the script has exactly one public GameObject field, which is
		// where the linked object goes.
		script.GetFields().Single(field => field.FieldType == typeof(GameObject)).SetValue(zone, linked);

		// The crate entering and leaving must change nothing. Because Animation.Play replaces the
		// current clip, IsPlaying shows which clip was played last.
		Send(zone, "OnTriggerEnter", other);
		Assert.False(animation.IsPlaying(enterClip) || animation.IsPlaying(exitClip));
		Send(zone, "OnTriggerEnter", player);
		Assert.True(animation.IsPlaying(enterClip));
		Send(zone, "OnTriggerExit", other);
		Assert.True(animation.IsPlaying(enterClip));
		Send(zone, "OnTriggerExit", player);
		Assert.True(animation.IsPlaying(exitClip));
	}

	[Fact]
	public void TriggerSoundPlaysItsClipOncePerPlayerEntry()
	{
		var zone = new GameObject("Zone");
		var source = zone.AddComponent<AudioSource>();
		var sound = zone.AddComponent<TriggerSound>();
		sound.Clip = new AudioClip { name = "chime" };

		sound.OnTriggerEnter(other.GetComponent<Collider>());
		Assert.Empty(source.oneShotsPlayed);
		// Two entries must give two one-shots, so the script has to play on every entry, with
		// nothing left to suppress a repeat.
		sound.OnTriggerEnter(player.GetComponent<Collider>());
		sound.OnTriggerEnter(player.GetComponent<Collider>());
		Assert.Equal(new[] { sound.Clip, sound.Clip }, source.oneShotsPlayed);
	}

	[Fact]
	public void CursorLockerHidesAndLocksAndCursorUnlockerShowsAndFrees()
	{
		player.AddComponent<CursorLocker>().Start();
		Assert.False(Cursor.visible);
		Assert.True(Screen.lockCursor);
		player.AddComponent<CursorUnlocker>().Start();
		Assert.True(Cursor.visible);
		Assert.False(Screen.lockCursor);
	}

	// A player 1 above the ground, owned by this machine.
	Move AddMove()
	{
		player.AddComponent<NetworkView>();
		player.transform.position = new Vector3(0f, 1f, 0f);
		return player.AddComponent<Move>();
	}

	[Fact]
	public void MoveFallsToTheGroundWalksAtSpeedAndJumpsOnlyWhileGrounded()
	{
		var move = AddMove();
		for (int step = 0; step < 20; step++)
			move.FixedUpdate();
		Assert.Equal(0f, player.transform.position.y);

		Input.axes["Horizontal"] = 1f;
		move.FixedUpdate();
		// One 0.02 s step at full Horizontal moves x by 0.12, which is 6 units per second.
		Assert.Equal(6f * 0.02f, player.transform.position.x, 4);

		// Jump stays held: each step rises a step of gravity less than the one before, so no fresh
		// jump starts in mid-air.
		Input.axes.Clear();
		Input.buttonsDown.Add("Jump");
		float height = 0f;
		for (int step = 1; step <= 15; step++)
		{
			move.Update();
			move.FixedUpdate();
			// Expected rise on step n is (8 - 20 * 0.02 * n) * 0.02: a jump speed of 8, less 20 of
			// gravity per second for each step taken. Step 1 gives 0.152 and step 15 gives 0.04,
			// so the player is still rising and never touches the ground again.
			Assert.Equal((8f - 20f * 0.02f * step) * 0.02f, player.transform.position.y - height, 4);
			height = player.transform.position.y;
		}
	}

	[Fact]
	public void MoveKeepsAJumpPressedInAFrameWithNoPhysicsStepButNotOneWhilePaused()
	{
		var move = AddMove();
		for (int step = 0; step < 20; step++)
			move.FixedUpdate();

		// A jump pressed while time stands still must be dropped, so the step after resuming
		// leaves the player on the ground.
		Time.timeScale = 0f;
		Input.buttonsDown.Add("Jump");
		move.Update();
		Time.timeScale = 1f;
		Input.buttonsDown.Clear();
		move.FixedUpdate();
		Assert.Equal(0f, player.transform.position.y);

		// A second Update without the button must not clear the press from the first, so the next
		// physics step starts the jump and rises 0.152.
		Input.buttonsDown.Add("Jump");
		move.Update();
		Input.buttonsDown.Clear();
		move.Update();
		move.FixedUpdate();
		Assert.Equal((8f - 20f * 0.02f) * 0.02f, player.transform.position.y, 4);
	}

	[Fact]
	public void RemoteCopyOfMoveIgnoresInputButStillFalls()
	{
		var move = AddMove();
		// With the copy owned elsewhere, the held axis and jump are ignored and only the fall
		// remains, ending at the origin.
		player.GetComponent<NetworkView>().isMine = false;
		Input.axes["Vertical"] = 1f;
		Input.buttonsDown.Add("Jump");
		for (int step = 0; step < 30; step++)
			move.FixedUpdate();
		Assert.Equal(Vector3.zero, player.transform.position);
	}

	[Fact]
	public void EscapePausesOnlyOnceAndContinueResumes()
	{
		var music = player.AddComponent<AudioSource>();
		var pause = player.AddComponent<Pause>();
		music.Play();
		Cursor.visible = false;
		Screen.lockCursor = true;

		Input.keysDown.Add(KeyCode.Escape);
		pause.Update();
		Assert.Equal(0f, Time.timeScale);
		Assert.False(music.isPlaying);
		Assert.True(Cursor.visible);
		Assert.False(Screen.lockCursor);
		// Escape is still held here; this second Update must not unpause, and OnGUI with no click
		// must leave the game paused.
		pause.Update();
		pause.OnGUI();
		Assert.True(pause.paused);
		Assert.Equal(0f, Time.timeScale);

		// Clicking Continue must restore the time scale, the music and the hidden, locked cursor
		// that were set before the pause.
		GUILayout.clicked = "Continue";
		pause.OnGUI();
		Assert.False(pause.paused);
		Assert.Equal(1f, Time.timeScale);
		Assert.True(music.isPlaying);
		Assert.False(Cursor.visible);
		Assert.True(Screen.lockCursor);
	}

	[Fact]
	public void GameOverTimerLoadsSceneOneAfterFourSeconds()
	{
		// Set here because the constructor does not reset the level.
		Application.loadedLevel = 0;
		var timer = player.AddComponent<GameOverTimer>();
		Time.unscaledDeltaTime = 0.5f;
		// Seven frames of 0.5 s add up to 3.5 s, short of 4, so nothing loads yet.
		for (int frame = 0; frame < 7; frame++)
		{
			timer.Update();
			timer.OnGUI();
		}
		Assert.Equal(0, Application.loadedLevel);
		Assert.Equal(1f, Time.timeScale);

		// The eighth frame reaches 4 s: game over turns on and time stops, and the OnGUI that
		// follows loads scene 1.
		timer.Update();
		Assert.True(timer.gameoveractive);
		Assert.Equal(0f, Time.timeScale);
		timer.OnGUI();
		Assert.Equal(1, Application.loadedLevel);
	}
}
