/*
 * Logs each FPS level change raised by the AFPSCounter singleton, subscribing once in Start. Every
 * OnGUI pass draws horizontal rows that show the counter's enabled state and its average,
 * last-second, lowest and highest FPS, with buttons that toggle the counter or reset those
 * statistics.
 */
using UnityEngine;

namespace CodeStage.AdvancedFPSCounter
{
	public class APITester : MonoBehaviour
	{
		void Start()
		{
			AFPSCounter.Instance.OnFPSLevelChanged += OnFPSLevelChanged;
		}

		void OnFPSLevelChanged(FPSLevel newLevel)
		{
			Debug.Log("New FPS level detected: " + newLevel);
		}

		void OnGUI()
		{
			var counter = AFPSCounter.Instance;

			// Each BeginHorizontal needs its matching EndHorizontal in the same pass, or Unity's
			// GUILayout reports a layout error.
			GUILayout.BeginHorizontal();
			GUILayout.Label("FPS Counter is enabled: " + counter.enabled);
			if (GUILayout.Button(counter.enabled ? "disable!" : "enable!"))
			{
				// Flipping a MonoBehaviour's enabled flag stops or resumes its Update-style
				// callbacks.
				counter.enabled = !counter.enabled;
			}
			GUILayout.EndHorizontal();

			GUILayout.BeginHorizontal();
			GUILayout.Label("Average FPS: " + counter.AverageFPS, GUILayout.Height(20));
			GUILayout.Label("Last completed second FPS: " + counter.LastSecondFPS, GUILayout.Height(20));
			if (GUILayout.Button("Reset Average!"))
			{
				counter.ResetAverageFPS();
			}
			GUILayout.EndHorizontal();

			GUILayout.BeginHorizontal();
			GUILayout.Label("Lowest FPS: " + counter.LowestFPS, GUILayout.Height(20));
			GUILayout.Label("Highest FPS: " + counter.HighestFPS, GUILayout.Height(20));
			if (GUILayout.Button("Reset Lowest!"))
			{
				counter.ResetLowestFPSAndMs();
			}
			if (GUILayout.Button("Reset Highest!"))
			{
				counter.ResetHighestFPSAndMs();
			}
			GUILayout.EndHorizontal();

			GUILayout.BeginHorizontal();
			GUILayout.Label("Alt & Ctrl + Right Click anywhere will reset all stats!", GUILayout.Height(20));
			GUILayout.EndHorizontal();
		}
	}
}
