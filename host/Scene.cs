// The start: does Unity's part. It makes the scene's objects, fills UIPrefab with the screen views of
// Screens.txt, places the main menu, runs the frames and stands in for the touch screen and the renderer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Scene
{
    // Text that the scene held and no code writes: a blank placeholder of one empty string each.
    static readonly string[] SceneText = new[] { "NGS", "NGS2", "BHS", "NHS", "SMS2", "ExStory1" }
        .Concat(Enumerable.Range(1, 50).Select(i => "Story" + i)).ToArray();

    public static void Build()
    {
        Engine.Reset();
        Add(new GameObject("PlayerData"), "PlayerData", "Bag", "BagDetail", "SpecialGearBag", "ExGear", "SetExGearBag");
        GameObject od = Add(new GameObject("OtherData"), "SetGameMenu", "InStory", "TalkStr", "Battle", "Enemy", "GoodsList",
            "DKPShop", "Smithy", "Bonus", "GetWeaponAndArmor", "SetSpecialUI", "OtherMenu", "NewGameGetKey");
        GameObject ud = Add(new GameObject("UIdata"), "UIdata", "UIGet", "UIPrefab");
        Add(new GameObject("SaveData"), "SaveData", "Save1", "Save2", "Save3", "AutoSave");
        Transform canvas = new GameObject("1").transform;
        new GameObject("2");
        foreach (string field in SceneText) typeof(TalkStr).GetField(field).SetValue(od.GetComponent<TalkStr>(), new[] { "" });
        UIPrefab prefabs = ud.GetComponent<UIPrefab>();
        foreach (string line in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "Screens.txt")))
        {
            if (line.Trim().Length == 0 || line.StartsWith("#")) continue;
            string[] parts = line.Split(':', '|');
            string[] scripts = parts[1].Split(' ', StringSplitOptions.RemoveEmptyEntries);
            GameObject root = View(parts[0].Trim(), new string[0]);
            Engine.MakePrefab(root);
            foreach (string element in parts[2].Split(' ', StringSplitOptions.RemoveEmptyEntries))
                View(element, scripts).transform.SetParent(root.transform);
            typeof(UIPrefab).GetField(root.name).SetValue(prefabs, root);
        }
        UnityEngine.Object.Instantiate(prefabs.MainMenu, canvas).name = "MainMenu";
    }

    // A screen element or root: "Name" carries the line's scripts, "Name(A,B)" carries A and B instead.
    static GameObject View(string spec, string[] scripts)
    {
        int open = spec.IndexOf('(');
        if (open > 0) scripts = spec.Substring(open + 1).TrimEnd(')').Split(',', StringSplitOptions.RemoveEmptyEntries);
        GameObject go = new GameObject(open > 0 ? spec.Substring(0, open) : spec);
        return Add(go, new[] { "RectTransform", "Image", "Text", "Button" }.Concat(scripts).ToArray());
    }

    static GameObject Add(GameObject go, params string[] types)
    {
        foreach (string name in types)
        {
            Type type = typeof(UIPrefab).Assembly.GetType(name) ?? typeof(GameObject).Assembly.GetType("UnityEngine." + name)
                ?? typeof(Button).Assembly.GetType("UnityEngine.UI." + name) ?? throw new ArgumentException("no component " + name);
            typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(go, null);
        }
        return go;
    }

    public static void Run(float seconds)
    {
        for (int i = 0; i < Math.Round(seconds / Engine.FrameTime); i++) Engine.Frame();
    }

    // One line of input: the Starts still pending run, "NAME" clicks the element, "NAME=TEXT" types into it;
    // then two seconds of frames.
    public static void Act(string line)
    {
        Engine.StartPending();
        int eq = line.IndexOf('=');
        GameObject target = Elements(Engine.Roots).LastOrDefault(e => e.name == (eq < 0 ? line : line.Substring(0, eq)).Trim());
        if (target != null && eq >= 0)
        {
            if (target.GetComponent<InputField>() != null) target.GetComponent<InputField>().text = line.Substring(eq + 1);
            else target.GetComponent<Text>().text = line.Substring(eq + 1);
        }
        else if (target != null && target.GetComponent<Button>() != null && target.GetComponent<Button>().interactable)
            target.GetComponent<Button>().onClick.Invoke();
        Run(2);
    }

    static IEnumerable<GameObject> Elements(IEnumerable<Transform> ts) =>
        ts.SelectMany(t => new[] { t.gameObject }.Concat(Elements(t.Cast<Transform>())));

    // The open screens in order, the last on top: a screen is an object on a canvas, or inside a screen, that has children.
    public static List<string> Screens()
    {
        List<string> lines = new List<string>();
        foreach (Transform canvas in Engine.Roots.Where(r => r.name == "1" || r.name == "2"))
            foreach (Transform screen in canvas) Print(screen, lines);
        return lines;
    }

    static void Print(Transform screen, List<string> lines)
    {
        lines.Add("[" + screen.name + "]");
        Transform[] children = screen.Cast<Transform>().ToArray();
        foreach (Transform e in children.Where(c => !c.Cast<Transform>().Any()))
        {
            Button button = e.GetComponent<Button>();
            InputField field = e.GetComponent<InputField>();
            string text = field != null ? field.text : e.GetComponent<Text>()?.text ?? "";
            if (button != null || text.Length > 0)
                lines.Add("  " + e.name + (text.Length > 0 ? ": " + text.Replace("\n", " / ") : "") + (button != null && !button.interactable ? "  (not interactable)" : ""));
        }
        foreach (Transform e in children.Where(c => c.Cast<Transform>().Any())) Print(e, lines);
    }
}
