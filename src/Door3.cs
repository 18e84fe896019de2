/*
 * Entry of an object tagged "Player" into this trigger plays "Dooro" on Door's Animation, and its
 * exit plays "Doorc"; other tags trigger nothing.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class Door3 : MonoBehaviour
{
	public GameObject Door;
	public Door3()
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
			Door.GetComponent<Animation>().Play("Dooro");
	}

	public virtual void OnTriggerExit(Collider other)
	{
		if (other.GetComponent<Collider>().tag == "Player")
			Door.GetComponent<Animation>().Play("Doorc");
	}

	public virtual void Main()
	{
	}
}
