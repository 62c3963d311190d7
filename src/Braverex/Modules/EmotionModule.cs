using System.Collections;
using Braverex.Manager;
using UnityEngine;

namespace Braverex.Modules
{
	/// <summary>
	/// Holds the robot's current emotion. A temporal emotion lasts its duration in game time and
	/// then gives way to the next one.
	/// </summary>
	public class EmotionModule : MonoBehaviour, IEmotionModule
	{
		public Emotion DefaultEmotion = Emotion.NORMAL;

		private Emotion _currentEmotion;
		private int _temporalId;

		public void Start()
		{
			Startup(GetComponent<BraverexFramework>().GetBraverexManager());
		}

		public void Startup(BraverexManager manager)
		{
			SetCurrentEmotion(DefaultEmotion);
		}

		public void Shutdown()
		{
		}

		public string GetModuleInfo()
		{
			return "Emotion Module";
		}

		public string GetModuleVersion()
		{
			return "1.0.0";
		}

		public void SetCurrentEmotion(Emotion emotion)
		{
			// A new emotion cancels a pending temporal one.
			_temporalId++;
			_currentEmotion = emotion;
		}

		public Emotion GetCurrentEmotion()
		{
			return _currentEmotion;
		}

		public void SetTemporalEmotion(Emotion temporalEmotion, int durationMs, Emotion nextEmotion)
		{
			SetCurrentEmotion(temporalEmotion);
			StartCoroutine(RevertEmotion(_temporalId, durationMs, nextEmotion));
		}

		private IEnumerator RevertEmotion(int temporalId, int durationMs, Emotion nextEmotion)
		{
			yield return new WaitForSeconds(durationMs / 1000f);
			if (temporalId == _temporalId)
			{
				SetCurrentEmotion(nextEmotion);
			}
		}
	}
}
