using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Builds the game's scene as the Unity scene holds it: the scripts on their objects, an object
/// named after every serialized reference field (name[i] for array entries), and the plain scene
/// data that the scripts read. Panels and popups start hidden, labels shown.
/// </summary>
public static class Scene
{
    /// <summary>Array lengths as the code indexes them; any other array has the 29 rows of territories, operations and reputation.</summary>
    static readonly Dictionary<string, int> lengths = new Dictionary<string, int>
    {
        ["LeaderBoardObjects"] = 61, ["leaderBoardRankLabels"] = 61,
        ["PrestigepriceObjects"] = 7, ["PrestigePrice"] = 7, ["PrestigeLevelPercent"] = 7, ["PrestigeBar"] = 7, ["PrestigeTransperntBox"] = 7,
        ["labels"] = 6, ["specialDealPopUpLabel"] = 7, ["commonIAPPopupLables"] = 18, ["storeTransperntBox"] = 14,
        ["claimgiftLabel"] = 30, ["claimgiftBenifitLabel"] = 30, ["customizeShowAdObjects"] = 26,
        ["spinLabels"] = 9, ["sprites"] = 8,
    };

    /// <summary>The panels and popups, hidden until a handler opens them.</summary>
    static readonly HashSet<string> panels = new HashSet<string>
    {
        "Reputation", "Territory", "Operations", "customization", "farm", "store", "ClaimGift", "fbi", "inlinewebView",
        "fbiGreen", "fbiRed", "fbiclaimReward", "tutorial", "tutorial1", "tutorial2", "tutorial3", "QuitApplication",
        "bongPrestiage", "character", "farmNotification", "watchAnAdFarm", "claimgiftbenifit", "Deactive", "SpinWheelSubBonus",
    };

    /// <summary>Popups, the rows' highlight boxes and the territories' stock notices are hidden too.</summary>
    static readonly string[] hiddenParts = { "popup", "TransperntBox", "NotifyObjects" };

    static readonly Type[] scripts =
    {
        typeof(SpinWheelSubBonus), typeof(WeedFallAnimation), typeof(WeedMoneyFallAnimation), typeof(WeedMoneyRotateAnimation),
        typeof(WeedPacketAnimation), typeof(WeedboxAnimation), typeof(WeedsmallAnimation3),
    };

    /// <summary>Builds a new scene on the saved PlayerPrefs and runs Awake, OnEnable and Start.</summary>
    public static GameManager Load()
    {
        Build();
        PlayerLoop.Load();
        return GameManager.instance;
    }

    public static void Build()
    {
        PlayerLoop.Clear();
        var main = new GameObject("GameManager");
        Fill(main.AddComponent<GameManager>());
        Fill(main.AddComponent<CountDownTimer>());
        Fill(main.AddComponent<CountDownTimerComment>());
        foreach (var type in scripts)
        {
            var go = new GameObject(type.Name);
            if (type.Name.StartsWith("Weed")) go.AddComponent<UI2DSprite>();
            Fill((MonoBehaviour)go.AddComponent(type));
        }
        var wheel = Find("SpinWheelSubBonus").GetComponent<SpinWheelSubBonus>();
        wheel.prize = new List<int> { 10, 90, 80, 70, 60, 50, 40, 30, 20 };
        wheel.animationCurves = new List<AnimationCurve> { new AnimationCurve(new Keyframe(0, 0), new Keyframe(0.8f, 0.95f), new Keyframe(1, 1)) };
        Find("GameManager").GetComponent<CountDownTimerComment>().counterValue = new int[29];
        // The player's leaderboard row carries the centering that leaderboardTabClick switches on.
        Find("LeaderBoardObjects[60]").AddComponent<UICenterOnChild>().enabled = false;
        foreach (var go in PlayerLoop.Objects.ToList())
            if (panels.Contains(go.name) || hiddenParts.Any(part => go.name.IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0)) go.SetActive(false);
    }

    // Gives every public reference field of the script its own object, named after the field.
    static void Fill(MonoBehaviour script)
    {
        foreach (var field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            var type = field.FieldType;
            if (type.IsArray && Referenced(type.GetElementType()))
            {
                var array = Array.CreateInstance(type.GetElementType(), lengths.TryGetValue(field.Name, out var n) ? n : 29);
                for (int i = 0; i < array.Length; i++) array.SetValue(Make(field.Name + "[" + i + "]", type.GetElementType()), i);
                field.SetValue(script, array);
            }
            else if (Referenced(type)) field.SetValue(script, Make(field.Name, type));
        }
    }

    static bool Referenced(Type type) => type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type);

    static object Make(string name, Type type)
    {
        var go = new GameObject(name);
        return type == typeof(GameObject) ? go : (object)go.AddComponent(type);
    }

    public static GameObject Find(string name) => PlayerLoop.Objects.FirstOrDefault(g => g.name == name);

    public static UILabel Label(string name) => Find(name).GetComponent<UILabel>();

    /// <summary>Runs frames of a tenth of a second on the stand-in clock for the given seconds.</summary>
    public static void Wait(float seconds)
    {
        for (int frames = (int)Math.Round(seconds * 10); frames > 0; frames--) PlayerLoop.Frame(0.1f);
    }
}
