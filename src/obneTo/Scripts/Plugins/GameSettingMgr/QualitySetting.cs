/*
 * Applies the game's graphics quality setting. Init maps Unity's quality level names to their
 * indices, subscribes to GameSettingMgr's qualityLevelEvent and reads the stored level.
 * SetQualityLevel only reports a changed level through SendUpdateClientData; the Unity level,
 * qualityRatio and frame rate change in OnQualityEvent when the event fires. Clear removes the
 * subscription.
 */
using System.Collections.Generic;
using UnityEngine;

public class QualitySetting : PluginSingleton<QualitySetting>
{
    /// <summary>
    /// Frame rate kept in LocalSave under "Fix_Frame" and written by SetFrameRate.
    /// </summary>
    public static int Fix_Frame
    {
        get { return LocalSave.GetInt("Fix_Frame"); }
        set { LocalSave.SetInt("Fix_Frame", value); }
    }
    //质量名 ： 质量等级
    private Dictionary<string, int> qualityLevels = new Dictionary<string, int>();
    //当前质量等级
    private GameQualityLevel currentQuality = GameQualityLevel.Fast;

    public float qualityRatio = 1.0f;

    public void Init()
    {
        PluginSingleton<GameSettingMgr>.Instance.qualityLevelEvent += OnQualityEvent;
        string[] names = QualitySettings.names;
        qualityLevels.Clear();
        for (int i = 0; i != names.Length; ++i)
        {
            // Indices follow the order of QualitySettings.names, which is what
            // QualitySettings.SetQualityLevel takes. OnQualityEvent looks levels up by enum name,
            // so enum names must match these names.
            qualityLevels.Add(names[i], i);
        }
        currentQuality = PluginSingleton<GameSettingMgr>.Instance.GetQualityValue();
    }

    public void Clear()
    {
        if (PluginSingleton<GameSettingMgr>.Instance.qualityLevelEvent != null)
        {
            PluginSingleton<GameSettingMgr>.Instance.qualityLevelEvent -= OnQualityEvent;
        }
    }

    //设置质量等级
    public void SetQualityLevel(GameQualityLevel _quality)
    {
        // currentQuality is not changed here; only OnQualityEvent updates it.
        if (_quality == currentQuality)
        {
             return;
        }
        PluginSingleton<GameSettingMgr>.Instance.SendUpdateClientData(GameSettingMgr.eGameSetting.eGS_quality, string.Format("{0}", (int)_quality));
    }
    //获取质量等级
    public GameQualityLevel GetQualityLevel()
    {
        return currentQuality;
    }
    //是否高端硬件
    public bool IsHighHardware()
    {
        if (DebugQuality.Force_HighHardware)
        {
            return true;
        }
        if (DebugQuality.Force_LowHardware)
        {
            return false;
        }

        // Without a debug override every device counts as high-end, so the Fast fallback applies
        // only under Force_LowHardware.
        bool bRet = true;
        return bRet;
    }

    private void OnQualityEvent(GameQualityLevel _qualityLv)
    {
        string qualityName = _qualityLv.ToString();
        if (!qualityLevels.ContainsKey(qualityName))
        {
            Debug.LogError("不存在这个质量等级...");
            return;
        }

        //机器不行的直接设置为Fast
        if (!IsHighHardware())
        {
            _qualityLv = GameQualityLevel.Fast;
            qualityName = _qualityLv.ToString();
        }

        // Fast and Simple give ratio 1 at 30 fps, and Good gives ratio 2 at 60 fps. Any other
        // level keeps the previous ratio and frame rate.
        switch (_qualityLv)
        {
            case GameQualityLevel.Fast:
            case GameQualityLevel.Simple:
            {
                qualityRatio = 1.0f;
                SetFrameRate(30);
                break;
            }
            case GameQualityLevel.Good:
            {
                qualityRatio = 2.0f;
                SetFrameRate(60);
                break;
            }
        }

        currentQuality = _qualityLv;
        WinMsg.SendMsg(WinMsgType.SetQualityLevel);
        QualitySettings.SetQualityLevel(qualityLevels[qualityName]);
    }
    public static void SetFrameRate(int rate)
    {
        QualitySetting.Fix_Frame = rate;
        // The stored value is kept as given, but the target never drops below 30. For example,
        // SetFrameRate(20) saves 20 and sets the target to 30.
        Application.targetFrameRate = Mathf.Max(30, QualitySetting.Fix_Frame);
    }
}
