/*
 * Unity behaviours for a train scene: one spins its object by fixed degrees every frame, two
 * remove a flat car's joint once it tilts past 30 degrees either way, and one drives a rigidbody
 * with torque from the vertical input axis.
 */
using System;
using UnityEngine;

[Serializable]
public class Fpscount : MonoBehaviour
{
    public virtual void Main()
    {
    }
}

[Serializable]
public class rotation : MonoBehaviour
{
    public float x;

    public float y;

    public float z;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        transform.Rotate(x, y, z);
    }

    public virtual void Main()
    {
    }
}

[Serializable]
public class FlatCar_HingeJoint_Break_Script : MonoBehaviour
{
    public virtual void Update()
    {
        // Euler z reads 0 to 360, so a tilt of -40 reads 320 and breaks the joint, while 20 or 340
        // does not.
        if (transform.eulerAngles.z > 30 && transform.eulerAngles.z < 330)
        {
            Destroy(GetComponent<HingeJoint>());
            // Removing the script stops further checks once the joint is gone.
            Destroy(this);
        }
    }

    public virtual void Main()
    {
    }
}

[Serializable]
public class FlatCar_SpringJoint_Break_Script : MonoBehaviour
{
    public Joint joint;

    public Transform ConnectedBody;

    public virtual void Update()
    {
        if (transform.eulerAngles.z > 30 && transform.eulerAngles.z < 330)
        {
            Destroy(joint);
            Destroy(this);
        }
    }

    public virtual void Main()
    {
    }
}

[Serializable]
public class Train_Move_Script : MonoBehaviour
{
    public bool Flag;

    public virtual void Start()
    {
        // Raising the default spin cap lets large torque reach high angular speeds.
        GetComponent<Rigidbody>().maxAngularVelocity = 100;
        // Default-layer objects pass through layer 8, but layer 8 bodies still collide with each
        // other.
        Physics.IgnoreLayerCollision(0, 8, true);
        Physics.IgnoreLayerCollision(8, 8, false);
    }

    public virtual void FixedUpdate()
    {
        // Full vertical input gives 300 torque about the local x axis.
        if (Flag)
            GetComponent<Rigidbody>().AddRelativeTorque(Input.GetAxis("Vertical") * 300, 0, 0);
    }

    public virtual void Main()
    {
    }
}
