/*
 * Stores refresh prices for the various stores, one row per number of refreshes already made.
 * GetRefCrystalPrice picks the row for a refresh count by scanning all rows rather than by direct
 * key, so counts that fall between or beyond table rows still resolve.
 */
using System.Collections.Generic;

public class RefCrystalPrice : RefBase
{
    public static Dictionary<int, RefCrystalPrice> crystalPrice = new Dictionary<int, RefCrystalPrice>();

    /// <summary>
    /// A threshold compared against the caller's refresh count, not matched exactly.
    /// </summary>
    public int Times;                       //已刷新次数
    public int RefreshSecretStore;          //神秘商店刷新价格
    public int RefreshShopCrystalCost;      //商店刷新价格
    public int RefreshMagicBoxStorePrice;
    public int RefreshArenaStorePrice;
    public int RefreshGoldStorePrice;
    public int RefreshGuildStorePrice;
    public int RefreshWorldStorePrice;
    public int RefreshPetStorePrice;
    public int RefreshBalanceStorePrice;

    public override string GetFirstKeyName()
    {
        return "Times";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        Times = GetInt("Times");
        RefreshSecretStore = GetInt("RefreshSecretStore");
        RefreshShopCrystalCost = GetInt("RefreshShopCrystalCost");
        RefreshMagicBoxStorePrice = GetInt("RefreshMagicBoxStorePrice");
        RefreshArenaStorePrice = GetInt("RefreshArenaStorePrice");
        RefreshGoldStorePrice = GetInt("RefreshGoldStorePrice");
        RefreshGuildStorePrice = GetInt("RefreshGuildStorePrice");
        RefreshWorldStorePrice = GetInt("RefreshWorldStorePrice");
        RefreshPetStorePrice = GetInt("RefreshPetStorePrice");
        RefreshBalanceStorePrice = GetInt("RefreshBalanceStorePrice");
    }

    //已刷新 _times 次时的价格, 超出表的次数用最后一档
    public static RefCrystalPrice GetRefCrystalPrice(int _times)
    {
        RefCrystalPrice _result = null;
        foreach (RefCrystalPrice _ref in crystalPrice.Values)
        {
            // Keeps the row with the largest Times that is not above the given count. With rows at
            // 0, 5 and 10, a count of 7 gives the 5 row and 25 gives the 10 row. Only a count
            // below the smallest Times leaves null, and that case is logged.
            if (_ref.Times <= _times && (_result == null || _ref.Times > _result.Times))
            {
                _result = _ref;
            }
        }
        if (_result == null)
        {
            UnityEngine.Debug.LogError("RefCrystalPrice : " + _times + "不存在这个key");
        }
        return _result;
    }
}
