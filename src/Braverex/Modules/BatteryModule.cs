/*
 * Simulated phone battery that starts at 100 % and drains linearly over a duration read from
 * player preferences. It reports the level through ABatteryModule's notification path.
 */
using Braverex;
using Braverex.Manager;
using UnityEngine;


namespace Braverex.Modules
{
     public class BatteryModule : ABatteryModule
{
    private string _TAG = "UnityBattery";
    protected BraverexManager m;
    public GameObject Smartphone;
    private int _maxBatteryDurationSeconds;
    private float _dischargePerSecond;

    public override void Startup(BraverexManager manager)
    {
        this.m = manager;
        rcModule = (IRemoteControlModule) m.GetModuleInstance(typeof(IRemoteControlModule));
        CurrentBattery = 100;
        // A missing preference takes the Options screen's default, 120 minutes.
        // Example: 60 minutes gives 3600 s and about 0.0278 % per second.
        _maxBatteryDurationSeconds = PlayerPrefs.GetInt("PhoneBatteryDurationMinutes", 120) * 60;
        // Float division spreads 100 % over the duration to give percent per second; the default
        // 7200 s gives about 0.0139.
        _dischargePerSecond = 100f / _maxBatteryDurationSeconds;
    }

    public void UpdateBatteryPercentage()
    {
        // GetBatteryLevel drains as a side effect, so each call here consumes one step of charge.
        // Any other caller of GetBatteryLevel drains it further.
        CurrentBattery = GetBatteryLevel();
        // Listeners get the rounded whole percent, while the base's remote change test uses the
        // unrounded value.
        NotifyBattery((int)Mathf.Round(CurrentBattery));
    }

    public override string GetModuleInfo()
    {
        return "Battery Module";
    }

    public override string GetModuleVersion()
    {
        return "1.0.0";
    }

    public override void Shutdown()
    {
    }

    public override float GetBatteryLevel()
    {
        // Uses Time.deltaTime, which is the fixed step when called from FixedUpdate. An empty
        // battery stays at 0.
        float consumedCharge = Time.deltaTime * _dischargePerSecond;

        CurrentBattery = Mathf.Max(0, CurrentBattery - consumedCharge);
        return CurrentBattery;
    }

    public void SetBatteryLevel(float value)
    {
        // Not clamped. The next drain only floors the value at 0.
        CurrentBattery = value;
    }

    public void ResetBatteryLevel()
    {
        SetBatteryLevel(100);
    }


    private int _statusPeriod = 3000;
    
    public override void SetRefreshInterval(int millis)
    {
        _statusPeriod = millis;
    }
}
     
}
