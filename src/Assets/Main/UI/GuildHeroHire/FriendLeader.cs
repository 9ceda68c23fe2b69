/*
 * Builds a hire-list card from one mercenary entry: it copies the card, owner name, price and
 * commission percent, and turns the remaining cooldown from seconds into whole hours, dropping any
 * remainder (7199 s gives 1).
 */
using UnityEngine;
using core;

public class FriendMercenaryCard : CardInfo
{
    public string friendName;
    public int price;
    public int givePer;
    public int cd;//小时

    public void SetData(core.MercenaryInfo.data info)
    {
        SetData(info.cardInfo, false);
        this.cid = info.cid;
        this.friendName = info.playerName;
        this.price = info.price;
        this.givePer = info.commissionPercent;
        cd = info.remainCdSecends / 60 / 60;
    }
}
