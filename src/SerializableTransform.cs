/*
 * A serializable position and Euler rotation that ParkingScript.Positionate applies to a spot.
 */
using UnityEngine;

[System.Serializable]
public class SerializableTransform
{
    public Vector3 position;
    public Vector3 rotation;
}
