/*
 * Replays frames from standard input: Awake and Start run once, then each line drives Update and
 * OnGUI on every enabled behaviour.
 */
using System;
using static System.Reflection.BindingFlags;
using CodeStage.AdvancedFPSCounter;
using UnityEngine;

MonoBehaviour[] behaviours = { new AFPSCounter(), new APITester() };
Send("Awake");
Send("Start");
while (Console.ReadLine() is string line)
{
	var parts = line.Split(' ', 2);
	// The line "16 left ctrl" gives 0.016 seconds and key text "left ctrl".
	Time.unscaledDeltaTime = float.Parse(parts[0]) / 1000;
	Input.Line = parts.Length > 1 ? parts[1] : "";
	Send("Update");
	Send("OnGUI");
}

void Send(string message)
{
	foreach (var behaviour in behaviours)
	{
		if (behaviour.enabled)
		{
			behaviour.GetType().GetMethod(message, Instance | NonPublic)?.Invoke(behaviour, null);
		}
	}
}
