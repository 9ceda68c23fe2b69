using UnityEngine;

/// <summary>
/// Unity 辅助
/// </summary>
public static class Unity
{
    //0xRRGGBBAA -> Color
    public static Color Uint2Color(uint _val)
    {
        return new Color(((_val >> 24) & 0xff) / 255f, ((_val >> 16) & 0xff) / 255f, ((_val >> 8) & 0xff) / 255f, (_val & 0xff) / 255f);
    }
}
