/*
 * Relays health and stunt data to a stored bonus handler object through Unity SendMessage. Until a
 * handler has been stored, the data is silently dropped.
 */
using System;
using UnityEngine;

[Serializable]
    public class js_tracker : MonoBehaviour
{
    [NonSerialized]
    public static js_tracker Instance;
    private GameObject bonusHandler;

    public virtual void Awake()
    {
        // The first instance to wake keeps the static slot; later instances leave it unchanged.
        if (!Instance)
            Instance = this;
    }

    public virtual void storeBonusHandler(GameObject bonusHandlerObject)
    {
        Debug.Log("Storing bonus handler!");
        bonusHandler = bonusHandlerObject;
    }

    public virtual void recieveHealthData(float health)
    {
        if (bonusHandler != null)
            bonusHandler.SendMessage("healthReceiver", health, SendMessageOptions.DontRequireReceiver);
    }

    public virtual void recieveStuntData(string recStuntName, float recStuntTime)
    {
        // Packs the name, then the time, into one array, since SendMessage carries a single
        // argument.
        var stunt = new UnityScript.Lang.Array();
        stunt.Add(recStuntName);
        stunt.Add(recStuntTime);
        if (bonusHandler != null)
            bonusHandler.SendMessage("stuntReceiver", stunt, SendMessageOptions.DontRequireReceiver);
    }

    public virtual void recieveStuntData(string recStuntName)
    {
        var stunt = new UnityScript.Lang.Array();
        stunt.Add(recStuntName);
        // Time defaults to zero, so receivers always get the same two-element shape.
        stunt.Add(0f);
        if (bonusHandler != null)
            bonusHandler.SendMessage("stuntReceiver", stunt, SendMessageOptions.DontRequireReceiver);
    }

    public virtual void Main()
    {
    }
}
