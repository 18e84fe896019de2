/*
 * Entering this trigger with an object tagged "Player" plays "OpenDoor" on Door's Animation, and
 * leaving it plays "CloseDoor"; objects with other tags do nothing here.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class DoorT : MonoBehaviour
{
	public GameObject Door;
	public DoorT()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.GetComponent<Collider>().tag == "Player")
			Door.GetComponent<Animation>().Play("OpenDoor");
	}

	public virtual void OnTriggerExit(Collider other)
	{
		if (other.GetComponent<Collider>().tag == "Player")
			Door.GetComponent<Animation>().Play("CloseDoor");
	}

	public virtual void Main()
	{
	}
}
