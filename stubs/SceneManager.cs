// A plain stand-in for Unity's scene loading, and its host's frame loop.

namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    public static Action<int> build; // by the host
    internal static readonly List<Component> scene = new();
    internal static readonly List<(Action run, float at)> invokes = new();

    public static void LoadScene(int index)
    {
        scene.Clear();
        invokes.Clear();
        build(index);
        Send("Start");
    }

    static void Send(string method) => scene.ToList().ForEach(c => c.Call(method));

    // 1e-4 s: the rounding of summed frame times.
    public static void Frame()
    {
        Time.deltaTime = 1f / Application.targetFrameRate;
        Send("Update");
        Time.time += Time.deltaTime;
        foreach (var invoke in invokes.Where(v => v.at <= Time.time + 1e-4f).ToList())
            if (invokes.Remove(invoke))
                invoke.run();
        foreach (var body in scene.OfType<Rigidbody2D>())
            body.transform.rotation.eulerAngles.z = ((body.transform.rotation.eulerAngles.z + body.angularVelocity * Time.deltaTime) % 360 + 360) % 360;
    }
}
