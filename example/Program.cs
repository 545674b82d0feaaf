using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

// The host's part that Unity plays: start the game on a level, run its frames, put the pointer on
// the named elements and print what the level's own state shows after each.
//   dotnet run --project example -- 41 Empty.doorEntrance@0,-500 bridgeZoom
//   dotnet run --project example -- secret 7 10 12    (the secret-puzzle screen, those toggles on)
// A token is an element's path (a click on it), path@dx,dy (a drag from it by pixels, y up),
// path@dx,dy,s (the drag, held at its end for s seconds), path~deg (a press turned round the
// element by deg degrees, negative clockwise), item:N (select inventory slot N) or back (leave
// the current camera).
public static class Program
{
    public static void Main(string[] args)
    {
        if (args[0] == "secret") { secret(args.Skip(1).Select(int.Parse).ToArray()); return; }
        GameEngine.start(int.Parse(args[0]));
        frames(5);
        foreach (var token in args.Skip(1))
        {
            Console.WriteLine("> " + token);
            if (token == "back") CameraControls.popCamera();
            else if (token.StartsWith("item:")) CameraControls.selectedItemIndex = int.Parse(token.Substring(5));
            else press(token);
            frames(60);
            print();
        }
    }

    // The secret-puzzle screen as its scene holds it: 36 toggles, an overlay and a loading screen.
    static void secret(int[] on)
    {
        var screen = new GameObject("SecretPuzzle").AddComponent<Faraway2SecretPuzzle>();
        screen.buttons = Enumerable.Range(0, 36).Select(i => new GameObject("toggle" + i)).ToArray();
        foreach (int i in on) screen.buttons[i].GetComponent<UnityEngine.UI.Toggle>().isOn = true;
        screen.screenOverlay = new GameObject("overlay");
        screen.screenLoading = new GameObject("loading");
        frames(40);
        screen.ButtonClicked();
        frames(30);
        string scene = UnityEngine.SceneManagement.SceneManager.GetActiveScene().name;
        Console.WriteLine("scene loaded: " + (scene ?? "none"));
    }

    static void frames(int count)
    {
        for (int i = 0; i < count; i++) Host.Frame(1 / 30f);
    }

    static void press(string token)
    {
        var parts = token.Split('@', '~');
        Element e;
        if (!CameraControls.elements.TryGetValue(parts[0], out e))
        {
            Console.WriteLine("  no element " + parts[0]);
            return;
        }
        Vector2 from = Camera.main.WorldToScreenPoint(e.gameObject.transform.position);
        var d = parts.Length > 1 ? parts[1].Split(',').Select(v => float.Parse(v, CultureInfo.InvariantCulture)).ToArray() : new float[] { 0, 0 };
        if (token.Contains('~'))
        {
            turn(from, d[0]);
            return;
        }
        Vector2 by = new Vector2(d[0], d[1]);
        for (int i = 0; i <= 10; i++)
        {
            Input.SetPointer(from + by * (i / 10f), true);
            frames(1);
        }
        if (d.Length > 2) frames((int)(d[2] * 30));
        Input.SetPointer(from + by, false);
        frames(1);
    }

    // Presses on the centre, moves out 200 pixels and round it by the degrees, releases: a second.
    static void turn(Vector2 center, float degrees)
    {
        Input.SetPointer(center, true);
        frames(1);
        for (int i = 0; i <= 30; i++)
        {
            float a = degrees * i / 30 * Mathf.Deg2Rad;
            Input.SetPointer(center + new Vector2(Mathf.Cos(a), Mathf.Sin(a)) * 200, true);
            frames(1);
        }
        Input.SetPointer(Input.mousePosition, false);
        frames(1);
    }

    static void print()
    {
        foreach (var e in CameraControls.elements.Values.Where(e => e.current != 0 || e.commited != 0 || e.stamped))
            Console.WriteLine("  {0}: current {1:0.##} commited {2:0.##}{3}", e.path, e.current, e.commited, e.stamped ? " stamped" : "");
        Console.WriteLine("  quests solved: " + string.Join(", ", LevelBase.quests.Where(q => q.Value).Select(q => q.Key)));
        Console.WriteLine("  inventory: " + string.Join(", ", CameraControls.inventory.Select(i => i == null ? "-" : i.sceneItem.path)));
        Console.WriteLine("  camera: " + CameraControls.getCurrentCamera() + (CameraControls.finished ? " (level finished)" : ""));
    }
}
