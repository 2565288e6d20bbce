// Stand-in for Standard Assets' input: an axis is read from the environment.
namespace UnityStandardAssets.CrossPlatformInput;

public static class CrossPlatformInputManager {
    public static float GetAxisRaw(string name) => float.TryParse(System.Environment.GetEnvironmentVariable(name), out float value) ? value : 0f;
}
