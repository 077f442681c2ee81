/*
 * Keeps the camera at the offset from the cylinder it had at Start, reapplying it in each
 * LateUpdate.
 */
using UnityEngine;

public class CameraControl : MonoBehaviour
{

    public GameObject cylinder;

    private Vector3 offset;

    void Start()
    {
        offset = transform.position - cylinder.transform.position;
    }

    void LateUpdate()
    {
        transform.position = cylinder.transform.position + offset;
    }
}
