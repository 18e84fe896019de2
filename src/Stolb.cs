/*
 * Door's Animation plays "Stolb1" when an object tagged "Player" enters this trigger and "Bez"
 * when it leaves; objects with other tags do nothing.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class Stolb : MonoBehaviour
{
	public GameObject Door;
	public Stolb()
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
			Door.GetComponent<Animation>().Play("Stolb1");
	}

	public virtual void OnTriggerExit(Collider other)
	{
		if (other.GetComponent<Collider>().tag == "Player")
			Door.GetComponent<Animation>().Play("Bez");
	}

	public virtual void Main()
	{
	}
}
