/*
 * Entry of an object tagged "Player" into this trigger plays "re" on Door's Animation, and its
 * exit plays "000"; objects with other tags change nothing.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class Rotate1 : MonoBehaviour
{
	public GameObject Door;
	public Rotate1()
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
			Door.GetComponent<Animation>().Play("re");
	}

	public virtual void OnTriggerExit(Collider other)
	{
		if (other.GetComponent<Collider>().tag == "Player")
			Door.GetComponent<Animation>().Play("000");
	}

	public virtual void Main()
	{
	}
}
