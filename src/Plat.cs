/*
 * An object tagged "Player" entering this trigger makes Door's Animation play "00", and leaving
 * makes it play "Down2"; other tags are ignored.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class Plat : MonoBehaviour
{
	public GameObject Door;
	public Plat()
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
			Door.GetComponent<Animation>().Play("00");
	}

	public virtual void OnTriggerExit(Collider other)
	{
		if (other.GetComponent<Collider>().tag == "Player")
			Door.GetComponent<Animation>().Play("Down2");
	}

	public virtual void Main()
	{
	}
}
