/*
 * Makes a camera follow one target object, shared by all instances through static fields. Each
 * physics step, the camera eases toward a point above and behind the target, and toward the
 * target's rotation tilted by Pitch.
 */
using UnityEngine;

public class CameraControll : MonoBehaviour {

    public static GameObject ObjectTarget;
    public static Transform targetTransform;
    private Vector3 NewPosition;
    private Quaternion NewRotation;


    // Use this for initialization
    void Start () {
        NewPosition = Vector3.zero;
        NewRotation = new Quaternion();
    }

    public static void SetTarget(GameObject go)
    {
        ObjectTarget = go;
    }

    public float Pitch;
    public float distanceBehind;
    public float height;
    public float locSpeed;
    public float rotSpeed;
    public void FixedUpdate()
    {
        if (ObjectTarget)
        {
            targetTransform = ObjectTarget.transform;
            // The goal is the target's position raised by height, then moved distanceBehind along
            // its backward direction; height 2 and distanceBehind 5 give a point 2 up and 5
            // behind.
            NewPosition = new Vector3(targetTransform.position.x, targetTransform.position.y + height, targetTransform.position.z) + (-targetTransform.forward * distanceBehind);
            // Each step closes only a fraction of the gap (Time.deltaTime * locSpeed), so the
            // camera trails smoothly; a factor of 1 or more snaps it.
            transform.position = Vector3.Lerp(transform.position, NewPosition, Time.deltaTime * locSpeed);


            // Pitch is applied after the target rotation, so it tilts about the target's own
            // sideways axis.
            NewRotation = targetTransform.rotation * Quaternion.Euler(Pitch, 0f, 0f);
            transform.rotation = Quaternion.Lerp(transform.rotation, NewRotation, Time.deltaTime * rotSpeed);
        }
    }
}
