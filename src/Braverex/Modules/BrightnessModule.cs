/*
 * Simulated light sensor. A camera renders into a small texture, and the mean HSV value of its
 * pixels is taken as the raw reading. An animation curve turns that reading into lux before it
 * goes through ABrightnessModule's notifications. UpdateBrightness is the per-step entry point; it
 * reports only changes, plus repeats while a remote post is held back.
 */
using Braverex.Manager;
using UnityEngine;
using UnityEngine.Experimental.Rendering;

namespace Braverex.Modules
{
     public class BrightnessModule : ABrightnessModule
{
    private string _TAG = "UnityBrightness";
    protected BraverexManager m;

    public GameObject Smartphone;
    public Camera LightSensorCam;
    public RenderTexture LightSensorTexture;
    private Texture2D _rgbTex;
    public AnimationCurve LuxResponseCurve;

    private int _changedValue = 100;
    private float _brightnessValue;

    public float LastBrightnessRawValue = 0;
    public float LastBrightnessValue = 0;

    public override void Startup(BraverexManager manager)
    {
        this.m = manager;
        this.rcModule = (IRemoteControlModule) m.GetModuleInstance(typeof(IRemoteControlModule));
        // Replaces any texture set in the inspector with a 16x16 target, so each read averages 256
        // pixels.
        LightSensorTexture = new RenderTexture(16, 16, 16, GraphicsFormat.R8G8B8A8_UNorm);
        LightSensorCam.targetTexture = LightSensorTexture;        
    }

    public override string GetModuleInfo()
    {
        return "Brightness Module";
    }

    public override string GetModuleVersion()
    {
        return "1.0.0";
    }

    public void UpdateBrightness()
    {
        float rawBrightness = ReadBrightnessValue();
        float lux = SensorValueToLux(rawBrightness);
        
        // Only a changed lux value notifies (or one the period held back). The raw value is
        // recorded together with it so the two stay paired.
        if(lux != LastBrightnessValue){
            NotifyBrightness(lux, false);
            LastBrightnessValue = lux;
            LastBrightnessRawValue = rawBrightness;
        }
        else if (RemoteBehind)
        {
            NotifyBrightness(lux, false);
        }

    }

    public override void Shutdown()
    {
    }

    public override float ReadBrightnessValue()
    {
        // The Texture2D is allocated on the first call and reused.
        if (_rgbTex == null)
            _rgbTex = new Texture2D(LightSensorTexture.width, LightSensorTexture.height, TextureFormat.RGBA32, false);
        // ReadPixels copies from the active render texture, so the texture is made active here and
        // cleared afterwards.
        RenderTexture.active = LightSensorTexture;
        _rgbTex.ReadPixels(new Rect(0, 0, LightSensorTexture.width, LightSensorTexture.height), 0, 0);
        _rgbTex.Apply();
        Color32[] colors = _rgbTex.GetPixels32();
        int pixelCount = LightSensorTexture.width * LightSensorTexture.height;
        float h, s, brightness;
        float totalBrightness = 0;
        foreach (Color32 col in colors)
        {
            // The channels go in as unscaled bytes from 0 to 255, so the HSV value (the largest
            // channel) is also 0 to 255. For example, a pixel (200, 100, 50) adds 200.
            Color.RGBToHSV(new Color(col.r, col.g, col.b), out h, out s, out brightness);
            totalBrightness += brightness;
        }

        RenderTexture.active = null;
        return totalBrightness / pixelCount;

    }

    private float SensorValueToLux(float sensorVal)
    {
        float rgbIntensity = sensorVal / 255;
        
        // The curve is sampled at the reading's 0 to 1 fraction and scales the raw value. A raw
        // 128 with a curve value of 2 at 0.502 gives 256 lux.
        return sensorVal * LuxResponseCurve.Evaluate(rgbIntensity);
    }

    public override void SetHasChangedAmount(int amount)
    {
        _changedValue = amount;
    }
}
     
}
