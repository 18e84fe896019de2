/*
 * Door's Animation plays "000000" when an object tagged "Player" enters this object's trigger and
 * "Down7" when it leaves; objects with any other tag leave it untouched.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class PlatformSevenTrigger : MonoBehaviour
{
	public GameObject Door;
	public PlatformSevenTrigger()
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
			Door.GetComponent<Animation>().Play("000000");
	}

	public virtual void OnTriggerExit(Collider other)
	{
		if (other.GetComponent<Collider>().tag == "Player")
			Door.GetComponent<Animation>().Play("Down7");
	}

	public virtual void Main()
	{
	}
}
