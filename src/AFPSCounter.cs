/*
 * Counts frames until a second or more of unscaled time builds up, turns that window into FPS,
 * folds it into mean, lowest and highest, and reports rating changes.
 */
using System;
using UnityEngine;

namespace CodeStage.AdvancedFPSCounter
{
	public enum FPSLevel
	{
		Normal,
		Warning,
		Critical
	}

	/// <summary>
	/// Counts frames per second.
	/// </summary>
	public class AFPSCounter : MonoBehaviour
	{
		public static AFPSCounter Instance;

		public event Action<FPSLevel> OnFPSLevelChanged;
		public float AverageFPS, LastSecondFPS, LowestFPS, HighestFPS;

		int frames, seconds;
		float time;
		FPSLevel level;

		void Awake()
		{
			Instance = this;
		}

		void Update()
		{
			frames++;
			time += Time.unscaledDeltaTime;
			if (time >= 1)
			{
				LastSecondFPS = frames / time;
				time = frames = 0;
				// Running mean: with a mean of 60 after one window, a 30 FPS window gives 60 + (30
				// - 60) / 2 = 45.
				AverageFPS += (LastSecondFPS - AverageFPS) / ++seconds;
				LowestFPS = LowestFPS == 0 ? LastSecondFPS : Math.Min(LowestFPS, LastSecondFPS);
				HighestFPS = Math.Max(HighestFPS, LastSecondFPS);
				// Compares the old level with the new one; level starts at Normal, so a first
				// reading of 50 or more fires nothing.
				if (level != (level = LastSecondFPS < 20 ? FPSLevel.Critical : LastSecondFPS < 50 ? FPSLevel.Warning : FPSLevel.Normal))
				{
					OnFPSLevelChanged?.Invoke(level);
				}
			}
			if (Input.GetKey("left alt") && Input.GetKey("left ctrl") && Input.GetKey("mouse 1"))
			{
				ResetAverageFPS();
				ResetLowestFPSAndMs();
				ResetHighestFPSAndMs();
			}
		}

		public void ResetAverageFPS()
		{
			AverageFPS = seconds = 0;
		}

		public void ResetLowestFPSAndMs()
		{
			LowestFPS = 0;
		}

		public void ResetHighestFPSAndMs()
		{
			HighestFPS = 0;
		}
	}
}
