/*
 * Checks that ObjectShooter rotates its force and torque into world space by the object's
 * rotation, switches gravity on, and ignores a null object.
 */
using UnityEngine;
using Xunit;

public class ObjectShooterTests : EngineTest
{
    [Fact]
    public void ForceAndTorqueAreTurnedIntoWorldSpaceAndGravitySwitchedOn()
    {
        GameObject food = new GameObject("Food");
        Rigidbody body = food.AddComponent<Rigidbody>();
        // Trace for a 90° yaw: TransformDirection maps (0,0,10) to (10,0,0) and (1,0,0) to
        // (0,0,-1), which are the values asserted.
        food.transform.eulerAngles = new Vector3(0, 90, 0);

        new ObjectShooter().Shoot(food, new Vector3(0, 0, 10), new Vector3(1, 0, 0));

        Assert.True(body.useGravity);
        Assert.Equal(10, body.force.x, 3);
        Assert.Equal(0, body.force.z, 3);
        Assert.Equal(-1, body.torque.z, 3);
        Assert.Equal(0, body.torque.x, 3);
    }

    [Fact]
    public void ANullObjectIsIgnored()
    {
        // The only check is that no exception is thrown.
        new ObjectShooter().Shoot(null, new Vector3(0, 0, 10), new Vector3(1, 0, 0));
    }
}
