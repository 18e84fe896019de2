/*
 * Door's Animation plays "DrO" when an object tagged "Player" enters this object's trigger and
 * "DrC" when it leaves; objects carrying any other tag are ignored.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class DrDoorTrigger : MonoBehaviour
{
	public GameObject Door;
	public DrDoorTrigger()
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
			Door.GetComponent<Animation>().Play("DrO");
	}

	public virtual void OnTriggerExit(Collider other)
	{
		if (other.GetComponent<Collider>().tag == "Player")
			Door.GetComponent<Animation>().Play("DrC");
	}

	public virtual void Main()
	{
	}
}
