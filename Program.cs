/*
 * Builds a car that gets the local-player calls, a second car that only receives Awake, and a
 * camera. It steps all three through fifty FixedUpdate calls, then prints the car's color, both
 * velocities, the turning rate and the camera position.
 */
using System;
using UnityEngine;

GameObject car = new GameObject();
Rigidbody body = car.AddComponent<Rigidbody>();
car.AddComponent<Renderer>();
car.AddComponent<SetupPlayer>();
CarControlls controls = car.AddComponent<CarControlls>();
controls.MaxSpeed = 10f;
controls.CarSpeed = 5f;
controls.RotationSpeed = 2f;
car.SendMessage("Awake");
car.SendMessage("OnStartLocalPlayer");
car.SendMessage("Start");

GameObject remote = new GameObject();
Rigidbody remoteBody = remote.AddComponent<Rigidbody>();
remote.AddComponent<Renderer>();
remote.AddComponent<CarControlls>().CarSpeed = 5f;
remote.SendMessage("Awake");

GameObject camera = new GameObject();
CameraControll follow = camera.AddComponent<CameraControll>();
follow.distanceBehind = 6f;
follow.height = 3f;
follow.locSpeed = 5f;
follow.rotSpeed = 5f;
camera.SendMessage("Start");

// With the stub's fixed step of 0.02 seconds, fifty steps cover one simulated second.
for (int step = 0; step < 50; step++)
{
    car.SendMessage("FixedUpdate");
    remote.SendMessage("FixedUpdate");
    camera.SendMessage("FixedUpdate");
}

Console.WriteLine($"color {controls.Mat.color}");
Console.WriteLine($"velocity {body.velocity:F2} remote {remoteBody.velocity:F2}");
Console.WriteLine($"turning {body.angularVelocity:F2}");
Console.WriteLine($"camera {camera.transform.position:F2}");
