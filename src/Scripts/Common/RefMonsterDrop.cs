/*
 * Describes monster drop rows keyed by DropId. Each holds list columns for blood and energy
 * pickups: HP share, pickup type, heal or recovery amount, and chance. GetRef looks a drop up in
 * monsterdrop, logs a missing ID and returns null.
 */
using System.Collections.Generic;

    public class RefMonsterDrop : RefBase
{
    public static Dictionary<int, RefMonsterDrop> monsterdrop = new Dictionary<int, RefMonsterDrop>();
	
	//DropId 掉落id 
	public int DropId;
    //GiveBloodHpPer 血瓶获得比例 
    public List<int> GiveBloodHpPer;
    //BloodType 血瓶类型 
    public List<BloodType> BloodType;
    //BloodHealNum 血瓶治疗量 
    public List<int> BloodHealNum;
    //BloodNum 药水获得概率
    public List<int> BloodNum;
    //GiveEnergyHpPer 怒气获得比例 
    public List<int> GiveEnergyHpPer;
    //EnergyType 怒气类型 
    public List<EnergyType> EnergyType;
    //EnergyRecoveryNum 怒气恢复量 
    public List<int> EnergyRecoveryNum;
    //EnergyNum 怒气获得概率
    public List<int> EnergyNum;

        public override string GetFirstKeyName()
        {
            return "DropId";
        }

        public override void LoadByLine(Dictionary<string, string> _value, int _line)
        {
            base.LoadByLine(_value, _line);
            DropId = GetInt("DropId");
            // Each list column is parsed by its own GetList call, and nothing here checks that the
            // blood lists, or the energy lists, have the same length. Code that indexes them
            // together depends on the table keeping the lengths equal.
            GiveBloodHpPer = GetList<int>("GiveBloodHpPer", typeof(int));
            BloodType = GetList<BloodType>("BloodType",typeof(BloodType));
            BloodHealNum = GetList<int>("BloodHealNum",typeof(int));
            BloodNum = GetList<int>("BloodNum",typeof(int));
            GiveEnergyHpPer = GetList<int>("GiveEnergyHpPer",typeof(int));
            EnergyType = GetList<EnergyType>("EnergyType",typeof(EnergyType));
            EnergyRecoveryNum = GetList<int>("EnergyRecoveryNum",typeof(int));
            EnergyNum = GetList<int>("EnergyNum",typeof(int));
        }

        public static RefMonsterDrop GetRef(int _id)
        {
            RefMonsterDrop _ref = null;
            if (!monsterdrop.TryGetValue(_id, out _ref))
            {
                UnityEngine.Debug.LogError("refcard doesn't exist key : " + _id);
                return _ref;
            }

            return _ref;
        }
    }
