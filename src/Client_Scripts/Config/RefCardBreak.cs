/*
 * Maps a value to a card quality tier using a lower bound for each tier. GetRef fetches a row by
 * id and logs on a miss, and GetQuality walks the bounds list to find the tier.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefCardBreak : RefBase
{
    public static Dictionary<int, RefCardBreak> cardBreak = new Dictionary<int, RefCardBreak>();

    public int ID;
    public List<int> QualityValue;      //各品阶的属性值下限, 从白色起

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        QualityValue = GetList<int>("QualityValue", typeof(int));
    }

    public static RefCardBreak GetRef(int _id)
    {
        RefCardBreak _ref = null;
        cardBreak.TryGetValue(_id, out _ref);
        if (_ref == null)
        {
            Debug.LogError("RefCardBreak : " + _id + "不存在这个key");
        }
        return _ref;
    }

    //属性值达到的最高品阶
    public CardQuality_Type GetQuality(int _value)
    {
        CardQuality_Type _quality = CardQuality_Type.Quality_White;
        // Every bound the value meets overwrites the result, so the last such index wins. With
        // bounds [0, 100, 300], a value of 150 gives White + 1. Below every bound, or with an
        // empty list, White is returned.
        for (int i = 0; i < QualityValue.Count; i++)
        {
            if (_value >= QualityValue[i])
            {
                _quality = CardQuality_Type.Quality_White + i;
            }
        }
        return _quality;
    }
}
