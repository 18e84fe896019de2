/*
 * Once, when the component starts, hides the mouse cursor and locks it in place.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class CursorLocker : MonoBehaviour
{
	public CursorLocker()
	{
	}

	public virtual void Start()
	{
		Cursor.visible = false;
		Screen.lockCursor = true;
	}

	public virtual void Main()
	{
	}
}
