/*
 * Plays clip "(3)" on the Door's Animation on Player entry and "Pad3" on Player exit.
 */
using UnityEngine;

[System.Serializable]
public class DoorTriggerPad3 : MonoBehaviour
{
	public GameObject Door;
	public DoorTriggerPad3() {}
	public virtual void Start() {}
	public virtual void Update() {}
	public virtual void OnTriggerEnter(Collider other)
	{
		// The tag belongs to the GameObject, so any collider on it gives the same result.
		if (other.GetComponent<Collider>().tag == "Player")
			this.Door.GetComponent<Animation>().Play("(3)");
	}

	public virtual void OnTriggerExit(Collider other)
	{
		if (other.GetComponent<Collider>().tag == "Player")
			this.Door.GetComponent<Animation>().Play("Pad3");
	}

	public virtual void Main() {}
}
