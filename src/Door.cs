/*
 * Plays "Dooropen" when an object tagged "Player" enters this trigger and "Doorclose" when it
 * leaves; the clips run on DoorObject's Animation, not on this trigger object.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class Door : MonoBehaviour
{
	public GameObject DoorObject; //Объект с анимацией
	public Door()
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
			DoorObject.GetComponent<Animation>().Play("Dooropen");
	}

	public virtual void OnTriggerExit(Collider other)
	{
		if (other.GetComponent<Collider>().tag == "Player")
			DoorObject.GetComponent<Animation>().Play("Doorclose");
	}

	public virtual void Main()
	{
	}
}
