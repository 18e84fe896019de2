/*
 * An object tagged "Player" entering this trigger makes stolb's Animation play "stolbp4", and
 * leaving makes it play "Bez4"; objects with other tags are ignored.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class Stolb3 : MonoBehaviour
{
	public GameObject stolb;
	public Stolb3()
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
			stolb.GetComponent<Animation>().Play("stolbp4");
	}

	public virtual void OnTriggerExit(Collider other)
	{
		if (other.GetComponent<Collider>().tag == "Player")
			stolb.GetComponent<Animation>().Play("Bez4");
	}

	public virtual void Main()
	{
	}
}
