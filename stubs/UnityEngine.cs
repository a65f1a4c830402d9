// Plain stand-in for the Unity engine.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public struct Vector3
{
    public float x, y, z;
}

public class GameObject
{
    public List<Component> components = new();

    public Transform transform = new();

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }
}

public class Component
{
    public GameObject gameObject;

    public Transform transform => gameObject.transform;

    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();

    /// <summary>
    /// The component is removed at once, while Unity's Destroy waits until the frame ends.
    /// </summary>
    public static void Destroy(Component component) => component.gameObject.components.Remove(component);
}

public class MonoBehaviour : Component
{
}

public class Joint : Component
{
}

public class HingeJoint : Joint
{
}

public class Transform
{
    public Vector3 eulerAngles;

    public void Rotate(float x, float y, float z)
    {
        eulerAngles.x = (eulerAngles.x + x % 360 + 360) % 360;
        eulerAngles.y = (eulerAngles.y + y % 360 + 360) % 360;
        eulerAngles.z = (eulerAngles.z + z % 360 + 360) % 360;
    }
}

public class Rigidbody : Component
{
    public float maxAngularVelocity = 7;

    public Vector3 torque;

    public void AddRelativeTorque(float x, float y, float z)
    {
        torque.x += x;
        torque.y += y;
        torque.z += z;
    }
}

public static class Physics
{
    public static bool[,] ignored = new bool[32, 32];

    public static void IgnoreLayerCollision(int layer1, int layer2, bool ignore) =>
        ignored[layer1, layer2] = ignored[layer2, layer1] = ignore;
}

public static class Input
{
    public static Dictionary<string, float> axes = new();

    /// <summary>
    /// An axis that was never set gives 0 here, whereas Unity throws an ArgumentException.
    /// </summary>
    public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
}
