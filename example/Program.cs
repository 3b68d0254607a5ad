// The host's part: builds the two scenes, loads scene 0 and plays typed commands.
using TMPro;
using UnityEngine;
using static UnityEngine.SceneManagement.SceneManager;
using static UnityEngine.Object;

public static class Program
{
    static void Main()
    {
        Begin();
        // The loop runs until the game quits or input ends, and prints one status line for each
        // command.
        for (string line; !Application.hasQuit && (line = Console.ReadLine()) != null;)
            Console.WriteLine(Command(line));
    }

    public static void Begin()
    {
        // Begin clears hasQuit so that each new run starts unquit, even after an earlier run set
        // it.
        Application.hasQuit = false;
        // LoadScene calls build after it empties the scene, so build must be set before scene 0 is
        // loaded.
        build = Build;
        LoadScene(0);
    }

    static void Build(int scene)
    {
        // Scene 1 holds only a Final component. Any other index builds the playable level.
        if (scene == 1)
        {
            new GameObject(typeof(Final));
            return;
        }
        var rider = new GameObject(typeof(Rigidbody2D), typeof(PlayerController), typeof(FinishLine), typeof(DustTrail));
        // This object and the next are made children of the rider, so the rider's
        // GetComponentInChildren can find them.
        new GameObject(typeof(ParticleSystem)) { parent = rider };
        new GameObject(typeof(CrashDetector)) { parent = rider };
        new GameObject(typeof(Collider2D)) { tag = "Finish" };
        new GameObject(typeof(SurfaceEffector2D), typeof(SpeedController));
        new GameObject(typeof(TextMeshProUGUI), typeof(FpsLock));
        // The flip counter starts at "0", so the status reads "flips 0" before any flip.
        FindObjectOfType<TextMeshProUGUI>().text = "0";
    }

    // `WORD [FRAMES]`, then the status.
    public static string Command(string line)
    {
        var words = line.Split(' ');
        // After scene 1 loads there is no PlayerController, so rider is null and the ?. calls
        // below do nothing.
        var rider = FindObjectOfType<PlayerController>()?.gameObject;
        var hit = new Collision2D();
        object key = words[0] switch { "left" or "right" => "Horizontal", "up" or "down" => "Vertical", "esc" => KeyCode.Escape, _ => null };
        if (key != null)
            Input.held[key] = words[0] is "left" or "down" ? -1 : 1;
        switch (words[0])
        {
            case "land": rider?.SendMessage("OnCollisionEnter2D", hit); break;
            case "jump": rider?.SendMessage("OnCollisionExit2D", hit); break;
            case "crash": FindObjectOfType<CrashDetector>()?.gameObject.SendMessage("OnCollisionEnter2D", hit); break;
            case "finish": rider?.SendMessage("OnTriggerEnter2D", FindObjectOfType<Collider2D>()); break;
        }
        // With no count, one frame runs. For example, "left 170" runs 170 frames, and "land 0"
        // runs none.
        for (int i = words.Length > 1 ? int.Parse(words[1]) : 1; i > 0; i--)
            Frame();
        // Keys are released after each command, so a later command holding no key gets 0 on every
        // axis.
        Input.held.Clear();
        var snow = FindObjectOfType<SurfaceEffector2D>();
        // A scene without a SurfaceEffector2D is the ending scene, because Build adds one only to
        // the level.
        return Application.hasQuit ? "quit" : snow == null ? "ending" : $"flips {FindObjectOfType<TextMeshProUGUI>().text} speed {snow.speed} force {snow.forceScale} dust {FindObjectOfType<ParticleSystem>().isPlaying}";
    }
}
