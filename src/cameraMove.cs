/*
 * Free-look camera: mouse deltas accumulate into yaw X and pitch Y, and the Vertical and
 * Horizontal axes move the object along its own facing directions.
 */
using System;
using UnityEngine;

[Serializable]
public class cameraMove : MonoBehaviour
{
    public float rSpeed = 3f;
    public float mSpeed = 20f;
    public float X;
    public float Y;//belirli eksenlerde ayrılmış değerler
    public virtual void Update()//kamera hareketler
    {
        X += Input.GetAxis("Mouse X") * rSpeed;
        Y += Input.GetAxis("Mouse Y") * rSpeed;
        // Rotation is rebuilt from the running totals each frame, yaw about world up first and
        // then pitch.
        transform.localRotation = Quaternion.AngleAxis(X, Vector3.up);
        transform.localRotation = transform.localRotation * Quaternion.AngleAxis(Y, Vector3.left);
        transform.position += transform.forward * mSpeed * Input.GetAxis("Vertical") * Time.deltaTime;
        transform.position += transform.right * mSpeed * Input.GetAxis("Horizontal") * Time.deltaTime;
    }
}
