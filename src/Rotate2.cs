/*
 * When an object tagged "Player" enters this object's trigger, Door's Animation plays "Re2"; when
 * it leaves, "00". Any other tag is ignored.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class Rotate2 : MonoBehaviour
{
	public GameObject Door;
	public Rotate2()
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
			Door.GetComponent<Animation>().Play("Re2");
	}

	public virtual void OnTriggerExit(Collider other)
	{
		if (other.GetComponent<Collider>().tag == "Player")
			Door.GetComponent<Animation>().Play("00");
	}

	public virtual void Main()
	{
	}
}
