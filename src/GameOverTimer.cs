/*
 * Counts myTimer down from 4 seconds, then freezes game time and has OnGUI load scene index 1.
 */
using System;
using UnityEngine;
using Boo.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class GameOverTimer : MonoBehaviour
{
	public float myTimer;
	public string gameovertext;
	public bool gameoveractive;
	public GameOverTimer()
	{
		myTimer = 4f;
		gameovertext = string.Empty;
	}

	public virtual void Update()
	{
		// At 60 frames a second this takes about 240 frames.
		if (myTimer > 0f)
		{
			myTimer -= Time.deltaTime;
			Debug.Log(RuntimeServices.op_Addition("Time", myTimer));
			Time.timeScale = 1f;
			if (myTimer <= 0f)
			{
				Debug.Log("Конец");
				gameoveractive = true;
				myTimer = 0f;
				Time.timeScale = 0f;
			}

		}
	}

	public virtual void OnGUI()
	{
		GUI.Label(new Rect(10f, 10f, 100f, 100f), string.Empty);
		// OnGUI keeps running at time scale 0, so this still fires.
		if (gameoveractive)
			Application.LoadLevel(1);
	}

	public virtual void Main()
	{
	}
}
