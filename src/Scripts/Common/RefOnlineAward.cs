/*
 * Describes online-time rewards keyed by ID: the seconds online needed, the reward row ID, and
 * whether the reward repeats. GetRef looks an ID up in onlineaward.
 */
using System.Collections.Generic;
using System.Text;

    public class RefOnlineAward : RefBase
    {
        public static Dictionary<int, RefOnlineAward> onlineaward = new Dictionary<int, RefOnlineAward>();

        public int ID;                      //ID 
        public int OnlineTime;                      //玩家在线时间(单位 : 秒)         
        public int RewardID;                //具体rewardid表中的ID 
        public bool IsCycle;                //是否是循环领取 

        public override string GetFirstKeyName()
        {
            return "ID";
        }

        public override void LoadByLine(System.Collections.Generic.Dictionary<string, string> _value, int _line)
        {
		base.LoadByLine(_value,_line);
		ID = GetInt("ID");
		OnlineTime = GetInt("OnlineTime");
		// RewardID is read from the column named "Reward", not "RewardID".
		RewardID = GetInt("Reward");
		IsCycle = GetBool("IsCycle");
	}

        public static RefOnlineAward GetRef( int _id )
        {

            RefOnlineAward _ref = null;
            // A missing ID is written with Debug.Log, not LogError, and null is returned.
            if (!onlineaward.TryGetValue(_id, out _ref))
            {
                UnityEngine.Debug.Log(new StringBuilder("RefOnlineReward -> RefOnlineReward on id: -> ").Append(_id));
                return null;
            }
            return _ref;
        }

    }
