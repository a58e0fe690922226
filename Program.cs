// Example that does Unity's part for the scripts in src/: a frame for each line of standard input.
using UnityEngine;

public static class Program
{
    /// <summary>
    /// Clears the shared object list, rebuilds the player and the four scripted objects, then sends
    /// Start once; Run relies on the Camera.main set here, so Load must come first.
    /// </summary>
    public static void Load()
    {
        GameObject.all.Clear();
        var player = new GameObject("Main Camera") { tag = "MainCamera" };
        Camera.main = player.AddComponent<Camera>();
        player.AddComponent<StereoController>().Head = player.AddComponent<GvrHead>();
        player.AddComponent<Collider>();
        Add<Autowalk>(1);
        Add<Restart_level>(2);
        Add<Restart_lvl2>(3);
        Add<Colliding>(4);
        Send("Start");
    }

    /// <summary>
    /// Each object sits at (x, 1, 0), so the head gazes at it only when lookAt equals that
    /// position.
    /// </summary>
    static void Add<T>(float x) where T : MonoBehaviour, new()
    {
        var obj = new GameObject(typeof(T).Name);
        obj.transform.localPosition = new Vector3(x, 1, 0);
        obj.AddComponent<Collider>();
        obj.AddComponent<Renderer>();
        obj.AddComponent<T>();
    }

    static void Send(string methodName)
    {
        // Iterates a copy, because handlers may destroy objects or clear the list mid-loop, which
        // would break enumeration of the live list.
        foreach (var obj in GameObject.all.ToList()) obj.SendMessage(methodName);
    }

    public static string Run(string line)
    {
        var entering = line.StartsWith("enter ") ? GameObject.Find(line[6..]) : null;
        if (entering != null) GameObject.Find("Colliding")?.SendMessage("OnTriggerEnter", entering.GetComponent<Collider>());
        // A line naming no object, such as x or any enter line, sets lookAt to (0, 0, 0), which
        // matches none of the four scripted objects, since all of them sit at y 1.
        Camera.main.GetComponent<GvrHead>().lookAt = GameObject.Find(line)?.transform.localPosition ?? default;
        Send("Update");
        Time.time += 0.5f;
        return string.Join(", ", GameObject.all.Where(obj => obj.GetComponent<Renderer>() != null)
            .Select(obj => obj.name + " " + obj.GetComponent<Renderer>().material.color));
    }

    public static void Main()
    {
        Load();
        for (string line; (line = Console.ReadLine()) != null;) Console.WriteLine(Run(line));
    }
}
