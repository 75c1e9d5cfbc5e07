/*
 * Remembers the last collider to enter this trigger until any exit, reporting its world yaw, or -1
 * when none.
 */
using UnityEngine;

public class ColliderHit : MonoBehaviour
{
    Collider touching;

    void OnTriggerEnter(Collider other)
    {
        touching = other;
    }

    void OnTriggerExit(Collider other)
    {
        touching = null;
    }

    public float CheckCollisionStatus()
    {
        return touching == null ? -1 : touching.transform.eulerAngles.y;
    }
}
