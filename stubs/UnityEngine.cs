// Stand-in for the Unity engine: only the members the mod calls.
using System.Collections.Generic;

namespace UnityEngine;

public struct Vector3
{
    public float x, y, z;
    public static Vector3 down => new Vector3 { y = -1 };
}

public class Transform
{
    public Vector3 position;
}

public class GameObject
{
    public Transform transform = new Transform();
}

public class MonoBehaviour
{
    public Transform transform = new Transform();
}

public struct RaycastHit
{
    public Vector3 point;
}

// A flat terrain; its height is relative to its own position.
public class Terrain : MonoBehaviour
{
    public static Terrain activeTerrain = new Terrain();
    public float height;
    public float SampleHeight(Vector3 worldPosition) => height;
}

// Casts straight down onto level floors at the listed heights.
public static class Physics
{
    public static List<float> floors = new List<float>();

    public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask)
    {
        hitInfo = new RaycastHit { point = origin };
        hitInfo.point.y = float.MinValue;
        foreach (float floor in floors)
            if (floor <= origin.y && floor >= origin.y - maxDistance && floor > hitInfo.point.y)
                hitInfo.point.y = floor;
        return hitInfo.point.y > float.MinValue;
    }
}
