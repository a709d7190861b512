// Stand-in for Unity: what the scripts use. The camera looks down: pixel (x, y) is ground (x, 0, y).
using System;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
    public static float Angle(Vector3 a, Vector3 b) =>
        MathF.Acos(Math.Clamp((a.x * b.x + a.y * b.y + a.z * b.z) / MathF.Sqrt((a.x * a.x + a.y * a.y + a.z * a.z) * (b.x * b.x + b.y * b.y + b.z * b.z)), -1, 1)) * 180 / MathF.PI;
    public static Vector3 Cross(Vector3 a, Vector3 b) => new(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
}

public struct RaycastHit { public Vector3 point; }
public class Transform { public Vector3 position, forward = new(0, 0, 1); }
public class GameObject { public Transform transform = new(); }
public class MonoBehaviour { public Transform transform = new(); }
public class HideInInspector : Attribute { }
public class Camera { public Vector3 ScreenPointToRay(Vector3 pixel) => new(pixel.x, 0, pixel.y); }
public static class Input { public static Vector3 mousePosition; }
public static class LayerMask { public static int NameToLayer(string name) => Array.IndexOf(new[] { "Default", "Ground" }, name); }
public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }

public static class Physics
{
    /// <summary>
    /// Unlike Unity, maxDistance is ignored and the hit point is the ray value itself; a hit needs
    /// the mask to include Ground and x and z within 0 to 10.
    /// </summary>
    public static bool Raycast(Vector3 ray, out RaycastHit hit, float maxDistance, int layerMask)
    {
        hit = new() { point = ray };
        return (layerMask & 1 << LayerMask.NameToLayer("Ground")) != 0 && ray.x is >= 0 and <= 10 && ray.z is >= 0 and <= 10;
    }
}
