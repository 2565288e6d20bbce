// Does the engine's part: spawns the local player's car and the camera, then runs the fixed steps.
using System;
using UnityEngine;

GameObject car = new GameObject();
Rigidbody body = car.AddComponent<Rigidbody>();
car.AddComponent<Renderer>();
CarControlls controls = car.AddComponent<CarControlls>();
controls.MaxSpeed = 10f;
controls.CarSpeed = 5f;
controls.RotationSpeed = 2f;
car.AddComponent<SetupPlayer>();
car.SendMessage("Awake");
car.SendMessage("OnStartLocalPlayer");

GameObject camera = new GameObject();
CameraControll follow = camera.AddComponent<CameraControll>();
follow.distanceBehind = 6f;
follow.height = 3f;
follow.locSpeed = 5f;
follow.rotSpeed = 5f;
camera.SendMessage("Start");

for (int step = 0; step < 50; step++)
{
    car.SendMessage("FixedUpdate");
    camera.SendMessage("FixedUpdate");
}

Console.WriteLine($"color {controls.Mat.color}");
Console.WriteLine($"velocity {body.velocity:F2}");
Console.WriteLine($"turning {body.angularVelocity:F2}");
Console.WriteLine($"camera {camera.transform.position:F2}");
