/*
 * When an object tagged "Player" enters this object's trigger, the Animation on Door plays "RTY";
 * when it leaves, "RTU". Objects with any other tag change nothing.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class AndScrpt : MonoBehaviour
{
	public GameObject Door;
	public AndScrpt()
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
			Door.GetComponent<Animation>().Play("RTY");
	}

	public virtual void OnTriggerExit(Collider other)
	{
		if (other.GetComponent<Collider>().tag == "Player")
			Door.GetComponent<Animation>().Play("RTU");
	}

	public virtual void Main()
	{
	}
}
