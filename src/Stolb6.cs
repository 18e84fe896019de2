/*
 * When an object tagged "Player" enters this trigger, stolb's Animation plays "Bez6"; when it
 * leaves, "Stolb6". Objects with any other tag pass unnoticed.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class Stolb6 : MonoBehaviour
{
	public GameObject stolb;
	public Stolb6()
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
			stolb.GetComponent<Animation>().Play("Bez6");
	}

	public virtual void OnTriggerExit(Collider other)
	{
		if (other.GetComponent<Collider>().tag == "Player")
			stolb.GetComponent<Animation>().Play("Stolb6");
	}

	public virtual void Main()
	{
	}
}
