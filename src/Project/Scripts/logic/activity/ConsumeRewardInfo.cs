/*
 * Plain holder for a consume-rebate activity's open flag, texts, begin and end month and day,
 * remaining seconds and consumed total.
 */
using core;


//消费返利
public class ConsumeRewardInfo
{
    public bool isOpen = false;

    public string title = string.Empty;
    public string name = string.Empty;
    public string explain = string.Empty;

    public int beginMonth;
    public int beginDay;

    public int endMonth;
    public int endDay;

    public int leftSeconds;

    public int consumeValues;
}
