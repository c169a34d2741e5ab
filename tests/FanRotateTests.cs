/*
 * Drives each fan as the stub engine would: Fan adds it to a new GameObject, with a MeshRenderer
 * if asked, Run sends ten FixedUpdate messages, and TurnedAbout checks that the fan's own axis
 * kept its direction and returns the angle the other two turned, which each test compares with
 * speed times 0.2 s.
 */
using System;
using UnityEngine;
using Xunit;

// The fans run as the engine runs them: AddComponent, then SendMessage, ten fixed steps of 0.02 s.
public class FanRotateTests
{
    private const int Steps = 10;
    private const double Seconds = Steps * 0.02;

    private static T Fan<T>(bool meshRenderer) where T : MonoBehaviour, new()
    {
        GameObject gameObject = new GameObject();
        if (meshRenderer)
        {
            gameObject.AddComponent<MeshRenderer>();
        }
        return gameObject.AddComponent<T>();
    }

    private static void Run(Component fan)
    {
        for (int i = 0; i < Steps; i++)
        {
            fan.gameObject.SendMessage("FixedUpdate");
        }
    }

    private static double Angle(Vector3 a, Vector3 b)
    {
        double cx = a.y * b.z - a.z * b.y, cy = a.z * b.x - a.x * b.z, cz = a.x * b.y - a.y * b.x;
        // Atan2 of the cross product's length and the dot product gives the angle in 0 to π and
        // stays accurate near 0; for example, (0,0,1) and (1,0,0) give atan2(1, 0) = π/2.
        return Math.Atan2(Math.Sqrt(cx * cx + cy * cy + cz * cz), a.x * b.x + a.y * b.y + a.z * b.z);
    }

    // Asserts that the fan turned about its axis (0 forward, 1 right, 2 up) alone; returns the angle.
    private static double TurnedAbout(int axis, Component fan)
    {
        Transform t = fan.transform;
        double[] turned = { Angle(t.forward, new Vector3(0, 0, 1)), Angle(t.right, new Vector3(1, 0, 0)), Angle(t.up, new Vector3(0, 1, 0)) };
        Assert.Equal(0, turned[axis], 4);
        // A turn about one axis moves the other two by the same angle, so either one can be
        // returned as the turn.
        Assert.Equal(turned[(axis + 1) % 3], turned[(axis + 2) % 3], 4);
        return turned[(axis + 1) % 3];
    }

    [Fact]
    public void FanRotate1TurnsAboutForwardAtOneToTwoTimesFactorOnlyOnceVisible()
    {
        FanRotate1 fan = Fan<FanRotate1>(true);
        Run(fan);
        Assert.Equal(0, TurnedAbout(0, fan), 4);
        fan.gameObject.SendMessage("OnBecameVisible");
        Run(fan);
        // Only the second Run is seen, so the angle covers 0.2 s; the bounds admit any speed from
        // factor to twice factor, with 1e-4 of slack.
        Assert.InRange(TurnedAbout(0, fan), fan.factor * Seconds - 1e-4, 2 * fan.factor * Seconds + 1e-4);
    }

    [Fact]
    public void FanRotate1WithoutRandomSpeedTurnsAtFactor()
    {
        FanRotate1 fan = Fan<FanRotate1>(true);
        fan.randomSpeed = false;
        // AddComponent already sent OnEnable with randomSpeed at its default, so it is sent again
        // after the change.
        fan.gameObject.SendMessage("OnEnable");
        fan.gameObject.SendMessage("OnBecameVisible");
        Run(fan);
        Assert.Equal(fan.factor * Seconds, TurnedAbout(0, fan), 4);
    }

    [Fact]
    public void FanRotate2WithoutMeshRendererTurnsAboutRightWithNoVisibilityMessage()
    {
        FanRotate2 fan = Fan<FanRotate2>(false);
        Run(fan);
        Assert.Equal(fan.m_Speed * Seconds, TurnedAbout(1, fan), 4);
    }

    [Fact]
    public void FanRotate3TurnsAboutUpAndStopsOnceInvisible()
    {
        FanRotate3 fan = Fan<FanRotate3>(true);
        fan.gameObject.SendMessage("OnBecameVisible");
        Run(fan);
        fan.gameObject.SendMessage("OnBecameInvisible");
        Run(fan);
        Assert.Equal(fan.m_Speed * Seconds, TurnedAbout(2, fan), 4);
    }
}
