using System;
using UnityEngine;

[Serializable()]
public class NewLookAt : MonoBehaviour
{
    public virtual void Start()
    {
        this.originRot = transform.rotation;
    }
    public virtual void Update()
    {
        Vector3 forward = transform.TransformDirection(Vector3.forward);
        Vector3 targetDir = this.targetObj.position - transform.position;
        print(Vector3.Dot(forward, targetDir));
        // targetDir is not normalized, so the dot product is the target's distance along forward.
        // Only targets ahead of the object pass this test.
        if ((Vector3.Dot(forward, targetDir) > 0) && (Vector3.Distance(this.targetObj.position, transform.position) < this.range))
        {
            // Snaps at once, with no easing.
            transform.LookAt(this.targetObj);
        }
        else
        {
            // With speed 10, any frame of 0.1 s or longer reaches originRot in one step.
            transform.rotation = Quaternion.Slerp(transform.rotation, this.originRot, Time.deltaTime * this.speed);
        }
    }

    public NewLookAt()
    {
        this.speed = 10;
        // Start overwrites this with the rotation at startup.
        this.originRot = Quaternion.Euler(-77f, 126f, 54f);
    }
    public Transform targetObj;
    public Vector3 point;
    public int speed;
    public Quaternion originRot;
    public float range;
}
