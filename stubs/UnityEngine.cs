// Stand-in for the Unity engine: only the members that src/ and example/ call; the math is System.Numerics'.
using System;
using NV = System.Numerics.Vector3;
using NQ = System.Numerics.Quaternion;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 up => new(0, 1, 0);
    public static Vector3 forward => new(0, 0, 1);
    public static implicit operator NV(Vector3 v) => new(v.x, v.y, v.z);
    public static implicit operator Vector3(NV v) => new(v.X, v.Y, v.Z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => (NV)a - (NV)b;
    public static float Dot(Vector3 a, Vector3 b) => NV.Dot(a, b);
    public static float Distance(Vector3 a, Vector3 b) => NV.Distance(a, b);
    public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
}

public record struct Quaternion(NQ q)
{
    const float D = MathF.PI / 180;
    public static Quaternion Euler(float x, float y, float z) => new(NQ.CreateFromYawPitchRoll(y * D, x * D, z * D));
    /// <summary>
    /// A zero vector gives NaN here from 0/0, while Unity returns the identity rotation.
    /// </summary>
    public static Quaternion LookRotation(Vector3 f) => new(NQ.CreateFromYawPitchRoll(MathF.Atan2(f.x, f.z), -MathF.Asin(f.y / ((NV)f).Length()), 0));
    public static Quaternion Slerp(Quaternion a, Quaternion b, float t) => new(NQ.Slerp(a.q, b.q, Math.Clamp(t, 0, 1)));
    public static Vector3 operator *(Quaternion r, Vector3 v) => NV.Transform(v, r.q);
}

/// <summary>
/// Unity's Ray normalizes its direction, but this stub keeps it as given, so GetPoint(distance)
/// lands distance times that vector's length away.
/// </summary>
public record struct Ray(Vector3 origin, Vector3 direction)
{
    public Vector3 GetPoint(float distance) => (NV)origin + (NV)direction * distance;
}

public record struct Plane(Vector3 normal, Vector3 point)
{
    public bool Raycast(Ray ray, out float enter)
    {
        var d = Vector3.Dot(ray.direction, normal);
        enter = d == 0 ? 0 : Vector3.Dot(point - ray.origin, normal) / d;
        return enter > 0;
    }
}

public class Transform
{
    public Vector3 position;
    public Quaternion rotation = new(NQ.Identity);
    public Vector3 TransformDirection(Vector3 direction) => rotation * direction;
    public void LookAt(Transform target) => rotation = Quaternion.LookRotation(target.position - position);
}

public class Component { public Transform transform = new(); }

public class MonoBehaviour : Component { public static void print(object message) => Console.WriteLine(message); }

// A pinhole camera on a 640 x 480 screen, focal length 200 pixels.
public class Camera : Component
{
    public static Camera main;
    public Ray ScreenPointToRay(Vector3 p) => new(transform.position, transform.TransformDirection(new((p.x - 320) / 200, (p.y - 240) / 200, 1)));
}

public static class Input { public static Vector3 mousePosition; }

public static class Time { public static float deltaTime; }
