/*
 * When an object tagged "Player" enters this trigger, Door's Animation plays "Ero".
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class Doorn : MonoBehaviour
{
	public GameObject Door;
	public Doorn()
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
			Door.GetComponent<Animation>().Play("Ero");
	}

	/// <summary>
	/// Play switches to "Erc" even if "Ero" is still running in the same layer.
	/// </summary>
	public virtual void OnTriggerExit(Collider other)
	{
		if (other.GetComponent<Collider>().tag == "Player")
			Door.GetComponent<Animation>().Play("Erc");
	}

	public virtual void Main()
	{
	}
}
