/*
 * Each frame, turns the object toward the point where the main camera's mouse ray meets a
 * horizontal plane at the object's height, easing the turn by speed.
 */
using System;
using UnityEngine;

[Serializable()]
public class LookAt : MonoBehaviour
{
    public virtual void Update()
    {
        Plane playerPlane = new Plane(Vector3.up, transform.position);

        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);

        float hitdist = 0.0f;

        // If the ray misses the plane, because it is parallel or points away, the rotation stays
        // unchanged this frame.
        if (playerPlane.Raycast(ray, out hitdist))
        {
            Vector3 targetPoint = ray.GetPoint(hitdist);

            Quaternion targetRotation = Quaternion.LookRotation(targetPoint - transform.position);

            // Each frame covers a fraction of the remaining angle, e.g. 4 × 0.016 s ≈ 0.064.
            transform.rotation = Quaternion.Slerp(transform.rotation, targetRotation, speed * Time.deltaTime);
        }
    }

    public LookAt()
    {
        speed = 4.0f;
    }
    public float speed;
}
