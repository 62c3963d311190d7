/*
 * Shows the current robot's light sensor camera image in this object's RawImage. Each frame it
 * also writes that robot's two latest brightness readings, rounded to whole numbers, into a child
 * text label.
 */
using Braverex.Modules;
using Braverex.Simulator.UI;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class LightSensorPreview : MonoBehaviour
{
    private RenderTexture LightCamTexture;
    private GameObject CurrentRobot;
    public UIController RobotInterface;
    
    private TextMeshProUGUI brightVal;

    // Start is called before the first frame update

    void Start()
    {
        brightVal = GetComponentInChildren<TextMeshProUGUI>();
        
    }

    // Update is called once per frame
    void Update()
    {
        // The robot is looked up and cached once, and its texture is bound to the RawImage only
        // then. A robot change is not picked up until the cached reference becomes null.
        if (CurrentRobot == null)
        {
            CurrentRobot = RobotInterface.currentBraverex;

            BrightnessModule brightness = CurrentRobot.GetComponentInChildren<BrightnessModule>();
            LightCamTexture = brightness.LightSensorTexture;
            
            gameObject.GetComponent<RawImage>().texture = LightCamTexture;
        }

        if (CurrentRobot != null)
        {
            BrightnessModule brightness = CurrentRobot.GetComponentInChildren<BrightnessModule>();
            // Mathf.RoundToInt turns a reading of 12.6 into 13.
            brightVal.text = string.Format("R:{0} / V:{1}", Mathf.RoundToInt(brightness.LastBrightnessRawValue),
                Mathf.RoundToInt(brightness.LastBrightnessValue));
        }
    }
}
