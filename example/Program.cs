// The host's part: creates the scripts' objects as Unity would and makes the calls of the game's other scripts.
using UnityEngine;

new GameObject().AddComponent<js_tracker>();
var handler = new GameObject();
handler.AddComponent<BonusHandler>();
foreach (var command in args)
{
    var words = command.Split(' ');
    if (words[0] == "store")
        js_tracker.Instance.storeBonusHandler(handler);
    else if (words[0] == "health")
        js_tracker.Instance.recieveHealthData(float.Parse(words[1]));
    else if (words.Length > 2)
        js_tracker.Instance.recieveStuntData(words[1], float.Parse(words[2]));
    else
        js_tracker.Instance.recieveStuntData(words[1]);
}

public class BonusHandler : MonoBehaviour
{
    public void healthReceiver(float health)
    {
        System.Console.WriteLine("health " + health);
    }

    public void stuntReceiver(UnityScript.Lang.Array stunt)
    {
        System.Console.WriteLine("stunt " + stunt[0] + " " + stunt[1]);
    }
}
