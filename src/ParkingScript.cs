/*
 * Once per second while the object is active, checks the spot's floor and wall colliders and
 * broadcasts a ParkingResult through the static onParking event. A floor status of -1 means
 * Outside, and any wall status other than -1 means OnParking. Otherwise the floor status is
 * compared as an angle with the floor's y rotation: under 30 degrees gives Correct, and anything
 * else gives WrongWay.
 */
using UnityEngine;

public class ParkingScript : MonoBehaviour 
{
    [SerializeField] Transform collidersHolder;
    [SerializeField] Transform graphicHolder;
	public ColliderHit floor;
    public ColliderHit[] walls;
    public delegate void Parking(ParkingResult result, float angle = 0);
    public static event Parking onParking;

    float updateParkingTime = 1;
    float elapsedUpdateParkingTime;
    float defaultBoatWidth = 8;
    float defaultBoatHeight = 1.5f;

    void IsParked()
    {
        if (floor.CheckCollisionStatus() != -1)
        {
            for (int i = 0; i < walls.Length; i++)
            {
                if (walls[i].CheckCollisionStatus() != -1)
                {
                    TriggerParkingEvent(ParkingResult.OnParking);
                    return;
                }
            }
            // DeltaAngle takes the shorter way round, so 350 against 10 gives 20 and counts as
            // Correct.
            var deltaAngle = Mathf.Abs(Mathf.DeltaAngle(floor.transform.eulerAngles.y, floor.CheckCollisionStatus()));
            if (deltaAngle < 30)
            {
                TriggerParkingEvent(ParkingResult.Correct, deltaAngle);
                return;
            }
            TriggerParkingEvent(ParkingResult.WrongWay);
            return;
        }
        TriggerParkingEvent(ParkingResult.Outside);
    }

    void Update()
    {
        elapsedUpdateParkingTime += Time.deltaTime;
        if (elapsedUpdateParkingTime >= updateParkingTime)
        {
            // Resetting to zero drops any time past the one-second mark.
            elapsedUpdateParkingTime = 0;
            IsParked();
        }
    }

    public static void TriggerParkingEvent(ParkingResult result, float angle = 0)
    {
        // With no subscribers, nothing is raised.
        if (onParking != null)
            onParking.Invoke(result, angle);
    }

    internal void Disable()
    {
        this.gameObject.SetActive(false);
    }

    internal void Enable()
    {
        this.gameObject.SetActive(true);
    }

    public void ScaleParkingSpot(float width, float height)
    {
        var floorScale = height / defaultBoatHeight;
        var wallScale = width / defaultBoatWidth;
        // Width 16 and height 1.5 give colliders (1, 3, 2) and graphics (2, 1, 1).
        collidersHolder.localScale = new Vector3(floorScale, 3f, wallScale);
        graphicHolder.localScale = new Vector3(wallScale, 1, floorScale);
    }

    public void Positionate(SerializableTransform location)
    {
        transform.localPosition = location.position;
        transform.localEulerAngles = location.rotation;
    }

}
