/*
 * Entry of an object tagged "Player" into this trigger plays "Bez7" on stolb's Animation, and its
 * exit plays "Stolb7"; other tags change nothing.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class Stolb7 : MonoBehaviour
{
	public GameObject stolb;
	public Stolb7()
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
			stolb.GetComponent<Animation>().Play("Bez7");
	}

	public virtual void OnTriggerExit(Collider other)
	{
		if (other.GetComponent<Collider>().tag == "Player")
			stolb.GetComponent<Animation>().Play("Stolb7");
	}

	public virtual void Main()
	{
	}
}
