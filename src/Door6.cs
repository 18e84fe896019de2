/*
 * When an object tagged "Player" enters this object's trigger, Door's Animation plays "D"; when it
 * leaves, "D1". Any other tag is ignored.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class Door6 : MonoBehaviour
{
	public GameObject Door;
	public Door6()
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
			Door.GetComponent<Animation>().Play("D");
	}

	public virtual void OnTriggerExit(Collider other)
	{
		if (other.GetComponent<Collider>().tag == "Player")
			Door.GetComponent<Animation>().Play("D1");
	}

	public virtual void Main()
	{
	}
}
