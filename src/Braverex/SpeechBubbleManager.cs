using System.Collections;
using TMPro;
using UnityEngine;

namespace Braverex
{
	/// <summary>
	/// Shows a message letter by letter in a bubble that is hidden until written.
	/// </summary>
	public class SpeechBubbleManager : MonoBehaviour
	{
		// START #PUBLIC_INSPECTOR
		[SerializeField]public GameObject SpeechBubble;
		[SerializeField]public TextMeshProUGUI SpeechText;
		[SerializeField]public float TypingSpeed;
		// END #PUBLIC_INSPECTOR

		
		// START #PUBLIC
		public string CurrentMessage;
		// END #PUBLIC

		// START INIT 
		//Start
		void Start()
		{
			SpeechBubble.SetActive(false);
			SpeechText.text = "";
			// A missing preference gives 0, which types the whole message with no visible delay
			// between letters.
			TypingSpeed = PlayerPrefs.GetFloat("AudioTextSpeed");
		}
		// END INIT
		//Typing effect
		IEnumerator TypeSpeechMessage()
		{
			foreach (char letter in CurrentMessage.ToCharArray())
			{
				SpeechText.text += letter;
				yield return new WaitForSeconds(TypingSpeed);
			}
		}

		// START API
		public void WriteCurrentMessage()
		{
			// Any previous typing coroutine is stopped so only one appends to the text.
			StopAllCoroutines();
			SpeechText.SetText("");
			SpeechBubble.SetActive(true);
			StartCoroutine(TypeSpeechMessage());
		}
		
		public void ClearBubble()
		{
			SpeechText.SetText("");
			SpeechBubble.SetActive(false);
		}
		// END API
	}
}
