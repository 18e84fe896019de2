/*
 * When an object tagged "Player" enters this trigger, Door's Animation plays "0".
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class Platik : MonoBehaviour
{
	public GameObject Door;
	public Platik()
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
			Door.GetComponent<Animation>().Play("0");
	}

	/// <summary>
	/// Play switches to "Down" even if "0" is still running in the same layer.
	/// </summary>
	public virtual void OnTriggerExit(Collider other)
	{
		if (other.GetComponent<Collider>().tag == "Player")
			Door.GetComponent<Animation>().Play("Down");
	}

	public virtual void Main()
	{
	}
}
