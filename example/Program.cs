using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Plays Unity's part for the scripts: loads the save, builds the scene, starts it, then reads one
/// command a line: a public method name (sent to the scene's objects, as a button's click is),
/// "wait N" (N seconds of frames), "pause" and "resume" (the app sent away and brought back), or
/// "show NAME" and "hide NAME" (an object shown or hidden by the scene itself, as a button wired to
/// it does, such as a popup's close button that no script handles). After each line it prints
/// the labels whose text changed and the objects shown or hidden.
/// </summary>
public static class Program
{
    const string SaveFile = "PlayerPrefs.txt";

    public static int Main()
    {
        PlayerPrefs.Load(SaveFile);
        Scene.Build();
        var before = Snapshot();
        Run(PlayerLoop.Load);
        Print(before);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            var words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) continue;
            before = Snapshot();
            Console.WriteLine("> " + line.Trim());
            if (words[0] == "wait" && words.Length == 2 && float.TryParse(words[1], out var seconds)) Run(() => Scene.Wait(seconds));
            else if (words[0] == "pause") Run(() => PlayerLoop.SendMessage("OnApplicationPause", true));
            else if (words[0] == "resume") Run(() => PlayerLoop.SendMessage("OnApplicationFocus", true));
            else if ((words[0] == "show" || words[0] == "hide") && words.Length == 2 && Scene.Find(words[1]) != null) Run(() => Scene.Find(words[1]).SetActive(words[0] == "show"));
            else if (words.Length == 1) { if (!Send(words[0])) Console.WriteLine("nothing answers " + words[0]); }
            else Console.WriteLine("nothing answers " + line.Trim());
            Print(before);
        }
        PlayerPrefs.Save(SaveFile);
        return 0;
    }

    static bool Send(string method)
    {
        bool answered = true;
        Run(() => answered = PlayerLoop.SendMessage(method));
        return answered;
    }

    // Unity logs an exception in a script and goes on with the next frame; so does this host.
    static void Run(Action action)
    {
        try { action(); }
        catch (Exception e) { Console.WriteLine("error: " + e.GetType().Name + ": " + e.Message); }
    }

    static Dictionary<GameObject, (bool shown, string text)> Snapshot() =>
        PlayerLoop.Objects.ToDictionary(g => g, g => (g.activeSelf, g.GetComponent<UILabel>()?.text));

    static void Print(Dictionary<GameObject, (bool shown, string text)> before)
    {
        var shown = new List<string>();
        var hidden = new List<string>();
        foreach (var go in PlayerLoop.Objects)
        {
            before.TryGetValue(go, out var was);
            var text = go.GetComponent<UILabel>()?.text;
            if (text != null && text != was.text) Console.WriteLine(go.name + ": " + text.Replace("\n", "\\n"));
            if (go.activeSelf != was.shown || !before.ContainsKey(go)) (go.activeSelf ? shown : hidden).Add(go.name);
        }
        if (shown.Count > 0) Console.WriteLine("shown: " + string.Join(", ", shown));
        if (hidden.Count > 0) Console.WriteLine("hidden: " + string.Join(", ", hidden));
        var removed = before.Keys.Where(g => !PlayerLoop.Objects.Contains(g)).Select(g => g.name).ToList();
        if (removed.Count > 0) Console.WriteLine("removed: " + string.Join(", ", removed));
    }
}
