/*
 * Drives ParkingScript through Dock.Park, which runs four quarter-second updates, and checks that
 * each case yields exactly one onParking report, then that scaling, placing and disabling take
 * effect.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class ParkingTests
{
    [Theory]
    [InlineData(350, new[] { "floor" }, "Correct 10")]
    [InlineData(180, new[] { "floor" }, "WrongWay 0")]
    [InlineData(0, new[] { "floor", "1" }, "OnParking 0")]
    [InlineData(0, new[] { "0" }, "Outside 0")]
    public void ReportsOncePerSecond(float boatYaw, string[] touched, string expected)
    {
        var reports = new List<string>();
        ParkingScript.Parking listener = (result, angle) => reports.Add($"{result} {angle}");
        ParkingScript.onParking += listener;
        Dock.Park(boatYaw, touched);
        // onParking is static, so the listener must be removed here, or it would keep collecting
        // reports from later Park calls.
        ParkingScript.onParking -= listener;
        Assert.Equal(new[] { expected }, reports);
    }

    [Fact]
    public void ScalesPlacesAndHides()
    {
        var spot = Dock.Park(0, []);
        spot.ScaleParkingSpot(16, 6);
        Assert.Equal(new Vector3(4, 3, 2), spot.floor.transform.parent.localScale);
        spot.Positionate(new SerializableTransform { rotation = new Vector3(0, 90, 0) });
        Assert.Equal(90, spot.walls[1].transform.eulerAngles.y);
        spot.Disable();
        Assert.False(spot.gameObject.activeSelf);
    }
}
