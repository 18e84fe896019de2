/*
 * Plays clip "1o" on the Door's Animation when a Player-tagged object enters this trigger, and
 * clip "c1" when it leaves.
 */
using UnityEngine;

[System.Serializable]
public class DoorTriggerAlt : MonoBehaviour
{
    /// <summary>
    /// Must be set in the Inspector and carry an Animation component that holds both clips.
    /// </summary>
    public GameObject Door;
    public DoorTriggerAlt() {}
    public virtual void Start() {}
    public virtual void Update() {}
    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.GetComponent<Collider>().tag == "Player")
            this.Door.GetComponent<Animation>().Play("1o");
    }

    public virtual void OnTriggerExit(Collider other)
    {
        if (other.GetComponent<Collider>().tag == "Player")
            this.Door.GetComponent<Animation>().Play("c1");
    }

    public virtual void Main() {}
}
