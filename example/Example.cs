// The start, doing the engine's part: Start, then FixedUpdate and Update each frame.
using System;
using System.Linq;
using UnityEngine;

// Builds four objects from command-line values, sends each component Start once and then
// FixedUpdate and Update for a given number of frames through reflection, and prints the resulting
// rotation, torque, layer and joint state.
Input.axes["Vertical"] = float.Parse(args[0]);
var wheel = new GameObject();
wheel.AddComponent<rotation>().z = 10;
var train = new GameObject();
var body = train.AddComponent<Rigidbody>();
train.AddComponent<Train_Move_Script>().Flag = true;
var springCar = new GameObject();
springCar.AddComponent<FlatCar_SpringJoint_Break_Script>().joint = springCar.AddComponent<Joint>();
var hingeCar = new GameObject();
hingeCar.AddComponent<HingeJoint>();
hingeCar.AddComponent<FlatCar_HingeJoint_Break_Script>();
GameObject[] objects = { wheel, train, springCar, hingeCar };
foreach (var car in objects[2..])
    car.transform.Rotate(0, 0, float.Parse(args[1]));
// Frame -1 sends only Start, so an args[2] of 3 runs frames -1 to 2: one Start, then three
// FixedUpdate and Update pairs.
for (var frame = -1; frame < int.Parse(args[2]); frame++)
    foreach (var message in frame < 0 ? new[] { "Start" } : new[] { "FixedUpdate", "Update" })
        foreach (var component in objects.SelectMany(o => o.components.ToArray()))
            component.GetType().GetMethod(message)?.Invoke(component, null);
Console.WriteLine($"wheel {wheel.transform.eulerAngles.z} torque {body.torque.x} cap {body.maxAngularVelocity} "
    + $"ignored {Physics.ignored[0, 8]} spring {springCar.components.OfType<Joint>().Any()} "
    + $"hinge {hingeCar.components.OfType<Joint>().Any()}");
