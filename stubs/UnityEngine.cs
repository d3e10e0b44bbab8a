// A stand-in for the Unity engine: only the members that UVani calls.
namespace UnityEngine {
public class MonoBehaviour {
public Renderer renderer = new Renderer ();
}
public class Renderer {
public Material material = new Material ();
}
public class Material {
public Vector2 mainTextureOffset, mainTextureScale;
/// <summary>
/// Ignores the name and always sets mainTextureOffset, whereas Unity sets the named texture's
/// offset.
/// </summary>
public void SetTextureOffset (string name, Vector2 value) { mainTextureOffset = value; }
public void SetTextureScale (string name, Vector2 value) { mainTextureScale = value; }
}
public struct Vector2 {
public float x, y;
public Vector2 (float x, float y) { this.x = x; this.y = y; }
}
public static class Time {
public static float time;
}
public static class Random {
static System.Random random = new System.Random ();
public static int Range (int min, int max) { return random.Next (min, max); }
}
}
