/*
 * Plays clip "(2)" on the Door's Animation when a Player-tagged object enters this trigger, and
 * clip "Pad2" when it leaves.
 */
using UnityEngine;

[System.Serializable]
public class DoorTriggerPad2 : MonoBehaviour
{
    public GameObject Door;
    public DoorTriggerPad2() {}
    public virtual void Start() {}
    public virtual void Update() {}
    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.GetComponent<Collider>().tag == "Player")
            this.Door.GetComponent<Animation>().Play("(2)");
    }

    public virtual void OnTriggerExit(Collider other)
    {
        // Clip names must match the Door's Animation clips exactly for Play to pick them.
        if (other.GetComponent<Collider>().tag == "Player")
            this.Door.GetComponent<Animation>().Play("Pad2");
    }

    public virtual void Main() {}
}
