/*
 * When an object tagged "Player" enters this trigger, Door's Animation plays "Doorop"; when it
 * leaves, "Doorcl". Objects with any other tag pass without effect.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class Door2 : MonoBehaviour
{
	public GameObject Door;
	public Door2()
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
			Door.GetComponent<Animation>().Play("Doorop");
	}

	public virtual void OnTriggerExit(Collider other)
	{
		if (other.GetComponent<Collider>().tag == "Player")
			Door.GetComponent<Animation>().Play("Doorcl");
	}

	public virtual void Main()
	{
	}
}
