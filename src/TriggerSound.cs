/*
 * Each time an object tagged "Player" enters this trigger, Clip plays once through this object's
 * AudioSource; leaving the trigger plays nothing.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class TriggerSound : MonoBehaviour
{
	public AudioClip Clip;
	public TriggerSound()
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
			GetComponent<AudioSource>().PlayOneShot(Clip);
	}

	public virtual void Main()
	{
	}
}
