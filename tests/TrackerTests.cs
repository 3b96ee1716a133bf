/*
 * Runs the program's entry point with command arguments and checks the console text, then checks
 * which of two trackers Instance keeps.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class TrackerTests
{
    [Fact]
    public void HandsHealthAndStuntsToTheStoredHandler()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        typeof(js_tracker).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "health 5", "store", "health 80", "stunt flip 1.5", "stunt jump" } });
        // Health 5 comes before store, so it prints nothing; jump, given no number, prints 0.
        Assert.Equal("Storing bonus handler!\nhealth 80\nstunt flip 1.5\nstunt jump 0\n", output.ToString());
    }

    [Fact]
    public void FirstTrackerStaysInstance()
    {
        js_tracker.Instance = null;
        var first = new GameObject().AddComponent<js_tracker>();
        new GameObject().AddComponent<js_tracker>();
        Assert.Same(first, js_tracker.Instance);
    }
}
