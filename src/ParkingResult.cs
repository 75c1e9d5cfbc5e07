/// <summary>
/// The results handed, with an angle, to ParkingScript.onParking listeners.
/// </summary>
public enum ParkingResult
{
    Correct, WrongWay, OnParking, Outside
}
