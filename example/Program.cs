// Does the Unity player's part for the launcher scene: creates the behaviours, fills their
// serialized fields, sends them the engine's messages and runs 0.5 s frames until the launcher quits.
using System;
using System.Reflection;
using System.Threading;
using Launcher;
using UnityEngine;
using UnityEngine.UI;

Application.dataPath = args[0];

var hintText = new Text { text = "Loading" };
var loadingHint = new Text();
var debugText = new Text();
var simpleLoadingHint = new SimpleLoadingHint();
var testLauncher = new TestLauncher();
Fill(simpleLoadingHint, "hintText", hintText);
Fill(testLauncher, "loadingHint", loadingHint);
Fill(testLauncher, "debugText", debugText);

var quitting = false;
Application.quitting += () => quitting = true;

simpleLoadingHint.SendMessage("Awake");
simpleLoadingHint.SendMessage("OnEnable");
testLauncher.SendMessage("Start");

while (!quitting)
{
    Thread.Sleep(500);
    MonoBehaviour.RunFrame(0.5f);
    Console.WriteLine($"{debugText.text} | {hintText.text} | {loadingHint.text}");
}

return 0;

static void Fill(MonoBehaviour behaviour, string fieldName, Text text)
{
    behaviour.GetType().GetField(fieldName, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(behaviour, text);
}
