/*
 * Holds a client-side copy of one friend entry; SetData copies each field of a received
 * core.FriendInfo.data into the matching public field, so the object mirrors the packet as of that
 * call.
 */
using UnityEngine;

public class FriendInfo{
	public int addTime;
	public long cid;
	public string guildName;
	public int icon;
	public bool isBlack;
	public string name;
	public bool recvEnable;
	public int recvGiftTime;
	public int recvGiftTimes;
	public int refreshTimeOffset;
	public bool sendEnable;
	public int sendGiftTime;
	public int sendGiftTimes;
	public int teamLevel;

	public FriendInfo(){
	}

	/// <summary>
	/// Overwrites every field, so calling it again with newer data refreshes the entry in place.
	/// </summary>
	public void SetData(core.FriendInfo.data _data){
		addTime = _data.addTime;
		cid = _data.cid;
		guildName = _data.guildName;
		icon = _data.icon;
		isBlack = _data.isBlack;
		name = _data.name;
		recvEnable = _data.recvEnable;
		recvGiftTime = _data.recvGiftTime;
		recvGiftTimes = _data.recvGiftTimes;
		refreshTimeOffset = _data.refreshTimeOffset;
		sendEnable = _data.sendEnable;
		sendGiftTime = _data.sendGiftTime;
		sendGiftTimes = _data.sendGiftTimes;
		teamLevel = _data.teamLevel;
	}
}
