/*
 * Shows short status messages one after another in a single animated panel. QueueMessage builds a
 * message with the sprite mapped from the chosen icon and appends it to a queue. The message is
 * dropped if the icon has no sprite, the queue is over its size limit or an equal message is
 * already waiting. FixedUpdate takes the next message only when none is showing, shows it through
 * the animator's VisiblePanel and PanelBlink flags, and hides it once its duration has elapsed.
 * Start must run before QueueMessage, because it builds the icon-to-sprite map.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Braverex.Simulator.UI
{
    public class DisplayMessageManager : MonoBehaviour
    {
        public Animator MessageAnimator;
        public GameObject StatusMessageDisplay;
        [SerializeField] public List<MessageIconSprite> MessageIconSprites;
        private Dictionary<MessageIcon, Sprite> MessageIconSpritesDict;
        
        /// <summary>
        /// The limit is checked with Count &lt;= MessageQueueSize, so with 5 a message is still
        /// accepted while 5 are waiting, allowing up to six queued.
        /// </summary>
        public int MessageQueueSize = 5;
        
        [System.Serializable]
        public class DisplayMessage
        {
            public string MessageText;
            public Sprite MessageIcon;
            public float Duration;
            public bool Blink;

            public DisplayMessage(string text, Sprite icon, float time, bool blink)
            {
                MessageText = text;
                MessageIcon = icon;
                Duration = time;
                Blink = blink;
            }
            
            /// <summary>
            /// Equality uses only the text and the sprite, so a repeated text with the same icon
            /// counts as a duplicate in the queue even if its duration or blink setting differs.
            /// </summary>
            public override bool Equals(object obj)
            {

	            if (obj == null || !GetType().Equals(obj.GetType()))
	            {
		            return false;
	            }
	            else
	            {
		            DisplayMessage p = (DisplayMessage)obj;
		            return (MessageText == p.MessageText) && (MessageIcon == p.MessageIcon);
	            }
            }

            public override int GetHashCode()
            {
	            // Unchecked arithmetic lets the multiplications wrap instead of throwing, and only
	            // the two fields that Equals compares are hashed.
	            unchecked
	            {
		            int hashCode = 1430287;
		            hashCode = (hashCode * 7302013) ^ MessageIcon.GetHashCode();
		            hashCode = (hashCode * 7302013) ^ MessageText.GetHashCode();
		            return hashCode;
	            }
            }
        }
        /// <summary>
        /// A BlockingCollection created without arguments is backed by a ConcurrentQueue, so
        /// messages come out in the order they were queued.
        /// </summary>
        private BlockingCollection<DisplayMessage> _displayMessageQueue = new BlockingCollection<DisplayMessage>();

        /// <summary>
        /// Seconds the current message has been shown; it is reset to zero when the message is
        /// hidden.
        /// </summary>
        private float _lastMsgTime;
        
        private DisplayMessage _currentMessage;
        
        public enum MessageIcon
        {
	        NONE,
	        DEFAULT,
	        WARNING,
	        ERROR
        }
        
        [System.Serializable]
        public struct MessageIconSprite
        {
	        public MessageIcon Icon;
	        public Sprite Sprite;
        }

        private void Start()
        {
	        MessageAnimator = StatusMessageDisplay.GetComponent<Animator>();
	        StatusMessageDisplay.SetActive(true);
	        HideCurrentMessage();
	        MessageIconSpritesDict = new Dictionary<MessageIcon, Sprite>();
	        // Add throws if two entries share the same Icon. Any icon without an entry makes
	        // QueueMessage drop messages with that icon.
	        foreach (var icon in MessageIconSprites)
	        {
		        MessageIconSpritesDict.Add(icon.Icon, icon.Sprite);
	        }
        }
        
        /// <summary>
        /// Queues a message to be displayed in the simulation.
        /// </summary>
        public void QueueMessage(string message)
        {
	        // Defaults along this overload chain: no icon, one second on screen, and blinking on.
	        QueueMessage(message, MessageIcon.NONE);
        }

        /// <summary>
        /// Queues a message to be displayed in the simulation.
        /// </summary>
        public void QueueMessage(string message, MessageIcon icon)
        {
	        QueueMessage(message, icon, 1f);
        }

        /// <summary>
        /// Queues a message to be displayed in the simulation.
        /// </summary>
        public void QueueMessage(string message, MessageIcon icon, float time)
        {
	        QueueMessage(message, icon, time, true);
        }

        /// <summary>
        /// Queues a message to be displayed in the simulation.
        /// </summary>
        public void QueueMessage(string message, MessageIcon icon, float time, bool blink)
        {
	        // Silently ignores icons that have no sprite configured.
	        if (!MessageIconSpritesDict.ContainsKey(icon))
		        return;
	        var displayMessage = new DisplayMessage(message, MessageIconSpritesDict[icon], time, blink);
	        if (_displayMessageQueue.Count <= MessageQueueSize
		        && !_displayMessageQueue.Contains(displayMessage))
	        {
		        _displayMessageQueue.Add(displayMessage);
	        }
        }

        /// <summary>
        /// Shows the current message.
        /// </summary>
        private void ShowCurrentMessage()
        {
	        StatusMessageDisplay.transform.Find("Background/Message").GetComponentInChildren<TMPro.TextMeshProUGUI>().text = _currentMessage.MessageText;
	        StatusMessageDisplay.transform.Find("Background/Icon").GetComponentInChildren<UnityEngine.UI.Image>().sprite = _currentMessage.MessageIcon;
	        // Blink is cleared before the panel is shown, so it is set again only when this
	        // message asks for it.
	        MessageAnimator.SetBool("PanelBlink", false);
	        MessageAnimator.SetBool("VisiblePanel", true);
	        if (_currentMessage.Blink)
		        MessageAnimator.SetBool("PanelBlink", true);
        }

        /// <summary>
        /// Hides the current message.
        /// </summary>
        private void HideCurrentMessage()
        {
	        MessageAnimator.SetBool("VisiblePanel", false);
	        MessageAnimator.SetBool("PanelBlink", false);
        }
        
        // FixedUpdate because we need to slow it down to avoid flooding the display
        void FixedUpdate()
        {
            // Check if there are any queued messages
            if (_displayMessageQueue.Count > 0 && _currentMessage == null)
            {
	            // Take would block on an empty collection, but the Count check just above means it
	            // always finds a message here.
	            _currentMessage = _displayMessageQueue.Take();
	            ShowCurrentMessage();
            }
            
            // If we are displaying a message we need to know when to stop showing it
            if (_currentMessage != null)
            {
	            // Inside FixedUpdate, Time.deltaTime returns the fixed step. For example, a 1
	            // second message at a 0.02 s step stays for about 50 steps, and the next queued
	            // message is taken on the following step.
	            _lastMsgTime += Time.deltaTime;
	            if (_lastMsgTime >= _currentMessage.Duration)
	            {
		            HideCurrentMessage();
		            _currentMessage = null;
		            _lastMsgTime = 0f; 
	            }
            }
        }
    }
}
