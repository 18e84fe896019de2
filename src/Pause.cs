/*
 * Escape freezes game time, pauses this object's AudioSource and frees the cursor; OnGUI then
 * shows a Continue button that undoes each step.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class Pause : MonoBehaviour
{
	public bool paused;
	public Pause()
	{
	}

	public virtual void Update()
	{
		// Escape while already paused does nothing; only Continue resumes.
		if (Input.GetKeyDown(KeyCode.Escape) && paused == false)
		{
			Time.timeScale = 0f;
			paused = true;
			GetComponent<AudioSource>().Pause();
			Cursor.visible = true;
			Screen.lockCursor = false;
		}

	}

	public virtual void OnGUI()
	{
		if (paused)
		{
			// Integer division centers it horizontally: width 1920 gives x 910 for the 100-wide
			// area.
			GUILayout.BeginArea(new Rect(Screen.width / 2 - 50, Screen.height / 2 - 60, 100f, 300f));
			if (GUILayout.Button("Continue", GUILayout.Width(100f), GUILayout.Height(25f)))
			{
				Time.timeScale = 1f;
				paused = false;
				GetComponent<AudioSource>().Play();
				Cursor.visible = false;
				Screen.lockCursor = true;
			}

			GUILayout.EndArea();
		}

	}

	public virtual void Main()
	{
	}
}
