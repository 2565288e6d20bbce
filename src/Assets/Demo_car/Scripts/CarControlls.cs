/*
 * Drives the local player's car by applying physics force and torque from the cross-platform input
 * axes. It also recolours the car's own material. Steering strength scales with speed, so a
 * stopped car cannot turn.
 */
using UnityEngine;
using UnityEngine.Networking;
using UnityStandardAssets.CrossPlatformInput;

public class CarControlls : NetworkBehaviour {

    private Rigidbody rb;

    public Material Mat;
    public Color Color;


    public float MaxSpeed;
    public float CarSpeed;
    public float ReverseFactor;
    public float RotationSpeed;
    private float horizontalAxis;

    private Vector3 Location;
    private Vector3 Rotation;

    // Use this for initialization
    void Awake () {
        // Renderer.material returns this object's own material instance, so SetColor tints only
        // this car.
        Mat = GetComponent<Renderer>().material;
        rb = GetComponent<Rigidbody>();
    }

    public void SetColor(Color InColor)
    {
        Color = InColor;
        Mat.color = Color;
    }
    
    private void FixedUpdate()
    {
        // Only the owning client reads input and pushes its car.
        if (!isLocalPlayer) return;

        float Speed = rb.velocity.magnitude;

        // Full steering is reached at one fifth of MaxSpeed: with MaxSpeed 50, SpeedFactor is 0.5
        // at speed 5 and clamps to 1 from speed 10 up.
        float SpeedFactor = (Speed / (MaxSpeed * 0.2f));

        SpeedFactor = Mathf.Clamp(SpeedFactor, 0f, 1f);
        float LerpedRotationSpeed = Mathf.Lerp(0f, RotationSpeed, SpeedFactor);

        // ForceMode.Acceleration ignores mass, so CarSpeed acts directly as an acceleration.
        rb.AddRelativeForce(Vector3.forward * CrossPlatformInputManager.GetAxisRaw("Vertical") * CarSpeed, ForceMode.Acceleration);
        rb.AddRelativeTorque(Vector3.up * CrossPlatformInputManager.GetAxisRaw("Horizontal") * LerpedRotationSpeed, ForceMode.Acceleration);
    }



}
