/*
 * When an object tagged "Player" enters this trigger, the Animation on stolb plays "Stolbp2"; when
 * it leaves, "Bez2". Objects with any other tag change nothing.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class Stolb1 : MonoBehaviour
{
	public GameObject stolb;
	public Stolb1()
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
			stolb.GetComponent<Animation>().Play("Stolbp2");
	}

	public virtual void OnTriggerExit(Collider other)
	{
		if (other.GetComponent<Collider>().tag == "Player")
			stolb.GetComponent<Animation>().Play("Bez2");
	}

	public virtual void Main()
	{
	}
}
