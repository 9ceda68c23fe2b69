/*
 * Describes one store item: the kind of prize and the id sold, its price, an optional discount
 * price with its discount type, and the currency that pays for it. GetRefGoodsInfo fetches a row
 * by id and logs an error when the id is missing.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefGoodsInfo : RefBase
{
    public static Dictionary<int, RefGoodsInfo> goodsInfo = new Dictionary<int, RefGoodsInfo>();

    public int ID;
    public PrizeType GoodsType;         //商品类型
    public int GoodsID;                 //商品ID
    public int Price;                   //原价
    public int Discount;                //折扣价, 0 为不打折
    public DiscountType DiscountType;   //折扣类型
    public PrizeType MoneyType;         //货币类型

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        // GoodsType and MoneyType share the PrizeType enum, so a currency is described the same
        // way as a prize.
        GoodsType = (PrizeType)GetEnum("GoodsType", typeof(PrizeType));
        GoodsID = GetInt("GoodsID");
        Price = GetInt("Price");
        Discount = GetInt("Discount");
        DiscountType = (DiscountType)GetEnum("DiscountType", typeof(DiscountType));
        MoneyType = (PrizeType)GetEnum("MoneyType", typeof(PrizeType));
    }

    public static RefGoodsInfo GetRefGoodsInfo(int _id)
    {
        RefGoodsInfo _ref = null;
        goodsInfo.TryGetValue(_id, out _ref);
        if (_ref == null)
        {
            Debug.LogError("RefGoodsInfo : " + _id + "不存在这个key");
        }
        return _ref;
    }
}
