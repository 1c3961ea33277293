/*
 * Checks the two scripts through the stub engine by building objects, setting Time.time and
 * sending messages by hand, then asserting on the background's texture offset or the camera's
 * position. The player object and Time.time are static and shared by both tests, and the stub
 * keeps every object it creates in one list.
 */
using UnityEngine;
using Xunit;

public class ScriptTests
{
    static GameObject player = new GameObject("player");

    [Fact]
    public void BackgroundOffsetFollowsElapsedTime()
    {
        GameObject background = new GameObject("background");
        Renderer renderer = background.AddComponent<Renderer>();
        background.AddComponent<BackgroundScrollScript>();
        Time.time = 10;
        background.SendMessage("Update");
        // Compared to four decimal places, so float rounding in the offset does not fail the test.
        Assert.Equal(0.6f, renderer.material.mainTextureOffset.x, 4);
    }

    [Fact]
    public void CameraFollowsPlayerOnlyAfterUpdate()
    {
        player.transform.position = new Vector3(3, 7, 0);
        GameObject camera = new GameObject("camera");
        camera.transform.position = new Vector3(5, 1, -10);
        camera.AddComponent<TestCamera>();
        camera.SendMessage("Awake");
        Time.time = 1;
        camera.SendMessage("FixedUpdate");
        // After Awake and one FixedUpdate, with no Update sent yet, the camera must still be where
        // it was placed.
        Assert.Equal(new Vector3(5, 1, -10), camera.transform.position);
        camera.SendMessage("Update");
        Time.time = 2;
        camera.SendMessage("FixedUpdate");
        // Time moves to 2 between Update and the second FixedUpdate, and the expected position
        // keeps the camera's z of -10.
        Assert.Equal(new Vector3(0, 9, -10), camera.transform.position);
    }
}
