// Plays the engine's part: builds a spot, lets the boat touch it and runs a second of frames.
// Arguments: the boat's yaw, then what it touches: floor, or a wall's index (0, 1).
using System;
using System.Reflection;
using UnityEngine;

public static class Dock
{
    public static ParkingScript Park(float boatYaw, string[] touched)
    {
        var spot = new ParkingScript { floor = new ColliderHit(), walls = [new ColliderHit(), new ColliderHit()] };
        var holder = new Transform { parent = spot.transform };
        spot.floor.transform.parent = holder;
        foreach (var wall in spot.walls)
            wall.transform.parent = holder;
        var flags = BindingFlags.NonPublic | BindingFlags.Instance;
        typeof(ParkingScript).GetField("collidersHolder", flags).SetValue(spot, holder);
        typeof(ParkingScript).GetField("graphicHolder", flags).SetValue(spot, new Transform());
        var boat = new Collider();
        boat.transform.localEulerAngles = new Vector3(0, boatYaw, 0);
        foreach (var word in touched)
            (word == "floor" ? spot.floor : spot.walls[int.Parse(word)]).SendMessage("OnTriggerEnter", boat);
        Time.deltaTime = 0.25f;
        for (int i = 0; i < 4; i++)
            spot.SendMessage("Update");
        return spot;
    }

    public static void Main(string[] args)
    {
        ParkingScript.onParking += (result, angle) => Console.WriteLine($"{result} {angle}");
        Park(float.Parse(args[0]), args[1..]);
    }
}
