/*
 * Builds the display data for one card fate: whether it is active for a given card, team and
 * equipment list, and whether each requirement is met. The constructor reads the RefCardFate row
 * and fills the fields using the static checks, which can also be called on their own. Hero fates
 * test team membership. Equipment fates test the equipped items, where a red-quality item also
 * counts for its ConnectionID.
 */
using System.Collections.Generic;
using UnityEngine;

public class FateData
{
    public bool fateOpen;
    public string fateName;
    public string fateDetail;
    public FateType fateType;
    /// <summary>
    /// Parallel to needId: entry i tells whether requirement i is met.
    /// </summary>
    public List<bool> isOpen;
    public List<int> needId;
    public int wearedEquipId;

    /// <summary>
    /// A fate with card requirements is treated as a hero fate, and its equipment IDs are then left
    /// out of needId. The first NeedCardID entry is checked through the card's own sid rather than
    /// its ref ID, so that entry stands for the card itself.
    /// </summary>
    public FateData(int _fateId, long _cardSid, List<EquipInfo> _equip, CardTeamData _teamData)
    {
        RefCardFate _cardFate = RefCardFate.GetCardFate(_fateId);

        this.fateOpen = FateData.FateOpen(_cardSid, _equip, _teamData, _cardFate);
        this.fateName = _cardFate.GetName();
        this.fateDetail = _cardFate.GetFateViewString();

        if (_cardFate.NeedCardID.Count > 0)
        {
            this.fateType = FateType.Hero;
            this.needId = new List<int>(_cardFate.NeedCardID);

            this.isOpen = new List<bool>();
            isOpen.Add(_teamData.IsExistTeamBySid(_cardSid));
            for (int i = 1; i < needId.Count; i++)
            {
                this.isOpen.Add(_teamData.IsExistTeamByRefID(needId[i]));
            }
        }
        else if(_cardFate.NeedEquipID.Count > 0)
        {
            this.fateType = FateType.Equip;
            this.needId = new List<int>(_cardFate.NeedEquipID);

            this.isOpen = new List<bool>();
            for (int i = 0; i < needId.Count; i++)
            {
                this.isOpen.Add(FateData.IsExistEquip(needId[i], _equip));
                this.wearedEquipId = FateData.GetEquipedFateEquip(needId[i], _equip);
            }
        }

    }

    /// <summary>
    /// An exact BalanceTeamData type, not a subclass, always counts as open. Otherwise the hero and
    /// equipment requirements must both hold, and a fate with neither list is open.
    /// </summary>
    public static bool FateOpen(long _cardSid, List<EquipInfo> _equip, CardTeamData _team, RefCardFate _cardFate)
    {
        if (_team.GetType().Equals(typeof(BalanceTeamData)))
        {
            return true;
        }

        bool _heroFate = true;
        if (_cardFate.NeedCardID.Count > 0)
        {
            _heroFate = FateData.TeamFateOpen(_cardSid, _team, _cardFate);
        }

        bool _equipFate = true;
        if (_cardFate.NeedEquipID.Count > 0)
        {
            _equipFate = FateData.EquipFateOpen(_equip, _cardFate);
        }

        if (!_heroFate || !_equipFate)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Index 0 is matched by the card's sid, and the remaining IDs by ref ID within the team.
    /// </summary>
    public static bool TeamFateOpen(long _cardSid, CardTeamData _team, RefCardFate _cardFate)
    {
        if (!_team.IsExistTeamBySid(_cardSid))
        {
            return false;
        }

        for (int i = 1; i < _cardFate.NeedCardID.Count; ++i )
        {
            if (!_team.IsExistTeamByRefID(_cardFate.NeedCardID[i]))
            {
                return false;
            }
        }

        return true;
    }

    public static bool EquipFateOpen(List<EquipInfo> _equip, RefCardFate _cardFate)
    {
        for (int i = 0; i < _cardFate.NeedEquipID.Count; ++i )
        {
            if (!FateData.IsExistEquip(_cardFate.NeedEquipID[i], _equip))
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// For example, a needed ID of 300 is met by an equipped item with EquipId 300, or by a
    /// red-quality item whose ConnectionID is 300. An empty list gives false.
    /// </summary>
    public static bool IsExistEquip(int _equipID, List<EquipInfo> _equipList)
    {
        for (int i = 0, len = _equipList.Count; i < len; ++i)
        {
            RefEquipInfo _refEquip = _equipList[i].refEquip;
            if(_refEquip.Quality == CardQuality_Type.Quality_Red)
            {
                if(_refEquip.ConnectionID == _equipID)
                {
                    return true;
                }
            }
            if(_refEquip.EquipId == _equipID)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Returns the EquipId of the first equipped item that matches directly or through a red item's
    /// ConnectionID, or 0 if none does. For a red match, the returned ID differs from the one
    /// requested.
    /// </summary>
    public static int GetEquipedFateEquip(int _equipID, List<EquipInfo> _equipList)
    {
        int _equipId  = 0;
        foreach (EquipInfo _equip in _equipList)
        {
            if(_equip.refEquip.EquipId == _equipID)
            {
                _equipId = _equip.refEquip.EquipId;
                break;
            }
            else if(_equip.refEquip.Quality == CardQuality_Type.Quality_Red &&
                    _equip.refEquip.ConnectionID == _equipID)
            {
                _equipId = _equip.refEquip.EquipId;
                break;
            }
        }

        return _equipId;
    }
}
