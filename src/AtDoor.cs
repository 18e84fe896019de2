/*
 * An object tagged "Player" entering this trigger makes Door's Animation play "111", and leaving
 * makes it play "222"; objects with other tags are ignored.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class AtDoor : MonoBehaviour
{
	public GameObject Door;
	public AtDoor()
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
			Door.GetComponent<Animation>().Play("111");
	}

	public virtual void OnTriggerExit(Collider other)
	{
		if (other.GetComponent<Collider>().tag == "Player")
			Door.GetComponent<Animation>().Play("222");
	}

	public virtual void Main()
	{
	}
}
