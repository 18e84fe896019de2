/*
 * Door's Animation plays "333" when an object tagged "Player" enters this object's trigger and
 * "444" when it leaves; any other tag leaves the animation as it is.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class AtDoor2 : MonoBehaviour
{
	public GameObject Door;
	public AtDoor2()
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
			Door.GetComponent<Animation>().Play("333");
	}

	public virtual void OnTriggerExit(Collider other)
	{
		if (other.GetComponent<Collider>().tag == "Player")
			Door.GetComponent<Animation>().Play("444");
	}

	public virtual void Main()
	{
	}
}
