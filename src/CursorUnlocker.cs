/*
 * Once, when the component starts, shows the mouse cursor and releases any lock on it.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class CursorUnlocker : MonoBehaviour
{
	public CursorUnlocker()
	{
	}

	public virtual void Start()
	{
		Cursor.visible = true;
		Screen.lockCursor = false;
	}

	public virtual void Main()
	{
	}
}
