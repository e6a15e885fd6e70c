/*
 * Launches a rigidbody: turns gravity on, converts the given force and torque from the object's
 * local axes to world space, and applies both. A null object is ignored.
 */
using UnityEngine;

public class ObjectShooter : Object
{
    public void Shoot(GameObject objectForShoot, Vector3 forceVector, Vector3 torqueVector)
    {
        if (objectForShoot == null) return;

        Vector3 force = objectForShoot.transform.TransformDirection(forceVector);
        Vector3 torque = objectForShoot.transform.TransformDirection(torqueVector);
        objectForShoot.rigidbody.useGravity = true;

        objectForShoot.rigidbody.AddForce(force);
        objectForShoot.rigidbody.AddTorque(torque);
    }
}
