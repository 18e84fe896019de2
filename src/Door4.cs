/*
 * When an object tagged "Player" enters this trigger, Door's Animation plays "Op".
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class Door4 : MonoBehaviour
{
	public GameObject Door;
	public Door4()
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
			Door.GetComponent<Animation>().Play("Op");
	}

	/// <summary>
	/// Play switches to "Cl" even if "Op" is still running in the same layer.
	/// </summary>
	public virtual void OnTriggerExit(Collider other)
	{
		if (other.GetComponent<Collider>().tag == "Player")
			Door.GetComponent<Animation>().Play("Cl");
	}

	public virtual void Main()
	{
	}
}
