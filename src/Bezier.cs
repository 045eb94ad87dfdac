using UnityEngine;
using SLua;

/// <summary>
/// Quadratic Bézier curve through p0 to p2, with p1 as its control point.
/// </summary>
[CustomLuaClass]
public class Bezier
{
    public Vector3 p0;
    public Vector3 p1;
    public Vector3 p2;

    public Bezier(Vector3 p0, Vector3 p1, Vector3 p2)
    {
        this.p0 = p0;
        this.p1 = p1;
        this.p2 = p2;
    }

    /// <summary>
    /// (1-t)²·p0 + 2(1-t)t·p1 + t²·p2; t is not clamped.
    /// </summary>
    public Vector3 GetPointAtTime(float t)
    {
        float u = 1 - t;
        return p0 * (u * u) + p1 * (2 * u * t) + p2 * (t * t);
    }
}
