/*
 * Extends a card team with an eight-slot balance-arena layout: indices 0-3 map to battle
 * positions, 4-6 to reserve positions and 7 to the forbidden card. Each slot is kept in two
 * parallel lists: recordBalanceTeamList, which both setters write, and balanceTeamList, which only
 * OnSetTeamData writes. SaveTeamMembers checks the record list and then does one of three things:
 * finishes at once, asks for confirmation, or sends the ids to the arena manager through
 * ConfirmTeamMembers.
 */
using System.Collections.Generic;

public class BalanceTeamData : CardTeamData
{
	/// <summary>
	/// Both lists start with eight null entries so indices 0-7 can be assigned directly; a null
	/// entry makes ISFullTeam false and is sent as 0.
	/// </summary>
	public List<CardInfo> recordBalanceTeamList = new List<CardInfo>(new CardInfo[8]);
	public List<CardInfo> balanceTeamList       = new List<CardInfo>(new CardInfo[8]);

	public CardInfo forbidCard;
	public CardInfo recordFordidCard;

	public bool isSetData;

	public BalanceTeamData()
	{
		teamType = TeamType.BalanceArena;
	}

	public void OnSetForbidCard(CardInfo _card)
	{
		forbidCard = _card;
		recordFordidCard = _card;
	}
	
	/// <summary>
	/// Calls ResetTeamRecord and restores the forbid card, then still fires ChangeTeamFinish so the
	/// queued save callback runs.
	/// </summary>
	protected override void CancelTeamMembers()
	{
		ResetTeamRecord();
		recordFordidCard = forbidCard;
		EventDelegate.Execute(ChangeTeamFinish);
	}
	
	public void OnSetRecordTeamData(int _index, CardInfo _card)
	{
		recordBalanceTeamList[_index] = _card;
		
		// Example: index 5 goes to recordReserve[1]; index 7, or any higher index, becomes the
		// record forbid card.
		if (_index < 4)
		{
			recordBattle[_index] = _card;
		}
		else if (_index >= 4 && _index < 7)
		{
			recordReserve[_index - 4] = _card;
		}
		else
		{
			recordFordidCard = _card;
		}
	}
	
	
	public void OnSetTeamData(int _index, CardInfo _card)
	{
		recordBalanceTeamList[_index] = _card;
		balanceTeamList[_index] = _card;
		
		if (_index < 4)
		{
			SetBattle(_index, _card);
		}
		else if (_index >= 4 && _index < 7)
		{
			SetReserve(_index - 4, _card);
		}
		else
		{
			this.OnSetForbidCard(_card);
		}
	}
	
	//保存队伍改变
	public override void SaveTeamMembers(EventDelegate.Callback _successCall, bool _showWaring)
	{
		// Unchanged team plus the same forbid free id finishes immediately; a null
		// recordFordidCard makes this test fail, so the save path continues.
		if (!CheckTeamChanged() && recordFordidCard!=null && forbidCard.BalanceArenaTeamfreeId == recordFordidCard.BalanceArenaTeamfreeId)
		{
			if (_successCall != null)
			{
				_successCall();
			}
			return;
		}
		
		if (_showWaring)
		{
			// With warnings on, an empty first battle slot stops the save.
			if (recordBattle[0] == null)
			{
				GameMessage.ShowSystemNotice(GameMessage.GetLang("MustHaveTeamLeader"), MessageWindowType.SystemPrompt);
				return;
			}
		}
		#region 必须队伍成员数满

		if (!ISFullTeam())
		{
			GameMessage.ShowSystemNotice(GameMessage.GetLang("BalanceArenaTeamNotFull"), MessageWindowType.FlyUp);
			return;
		}

		#endregion



		// The callback is added to ChangeTeamFinish as a one-shot entry, so it runs once after
		// confirm or cancel rather than now.
		EventDelegate.Add(ChangeTeamFinish, _successCall, true);
		
		if (_showWaring)
		{
			Session.ShowTooltip1(GameMessage.GetLang("IsSaveTeamChangeInfo"), ConfirmTeamMembers, CancelTeamMembers, false);
		}
		else
		{
			ConfirmTeamMembers();
		}

	}



	public bool ISFullTeam()
	{
		bool isfull = true;

		foreach(var car in recordBalanceTeamList)
		{
			if(car == null)
			{
				isfull = false;
				break;
			}
		}

		return isfull;
	}
	
	/// <summary>
	/// Returns false when the card's free id appears in the manager's free, weekly free or unlocked
	/// list, and true otherwise.
	/// </summary>
	public bool IsCanNotSelect(CardInfo _info)
	{
		foreach(CardInfo _card in PluginSingleton<BalanceArenaMgr>.Instance.freeCardList)
		{
			if(_card.BalanceArenaTeamfreeId == _info.BalanceArenaTeamfreeId)
			{
				return false;
			}
		}
		
		foreach(CardInfo _card in PluginSingleton<BalanceArenaMgr>.Instance.weekFreeCardList)
		{
			if(_card.BalanceArenaTeamfreeId == _info.BalanceArenaTeamfreeId)
			{
				return false;
			}
		}

		foreach (CardInfo _card in PluginSingleton<BalanceArenaMgr>.Instance.unlockCardList)
		{
			if(_card.BalanceArenaTeamfreeId == _info.BalanceArenaTeamfreeId)
			{
				return false;
			}
		}
		return true;
	}
	
	
	
	protected override void ConfirmTeamMembers()
	{
		// Sends the eight record slot ids in index order, with 0 as the first argument.
		PluginSingleton<BalanceArenaMgr>.Instance.OnC2105_Balance_SetTeam(0, OnGetBalanceCardIDList());

		EventDelegate.Execute(ChangeTeamFinish);
	}
	
	public List<int> OnGetBalanceCardIDList()
	{
		List<int> _list = new List<int>();
		
		// Keeps all eight positions: a null slot is written as 0, so the index of each id still
		// gives its slot.
		for(int i = 0; i < recordBalanceTeamList.Count; i++)
		{
			if(recordBalanceTeamList[i] != null)
			{
				_list.Add(recordBalanceTeamList[i].BalanceArenaTeamfreeId);
			}
			else
			{
				_list.Add(0);
			}
		}
		
		return _list;
	}
	
	/// <summary>
	/// Replays every record slot through OnSetTeamData, copying it into balanceTeamList and into
	/// the battle, reserve and forbid slots.
	/// </summary>
	public void OnSetTeamData()
	{
		for(int i = 0; i < recordBalanceTeamList.Count; i++)
		{
			OnSetTeamData(i, recordBalanceTeamList[i]);
		}
	}

}
