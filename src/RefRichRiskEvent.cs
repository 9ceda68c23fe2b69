/*
 * Holds one event row for a RichRisk node, keyed by a string EventId, and resolves events through
 * the static nodeEventMap, logging any miss.
 */
using core.ProtoEnum;
using System.Collections.Generic;
using UnityEngine;

public class RefRichRiskEvent : RefBase
{
	public string EventId;

	public RichRiskNodeType NodeType;

	public string RewardId;

	public List<int> BuffId;

	public string EventIcon;

	public string BuildIcon;

	public string EventName;

	public string EventDesc;

	public static Dictionary<string, RefRichRiskEvent> nodeEventMap = new Dictionary<string, RefRichRiskEvent>();

	public override string GetFirstKeyName()
	{
		return "EventId";
	}

	public override void LoadByLine(Dictionary<string, string> _value, int _line)
	{
		base.LoadByLine(_value, _line);
		this.EventId = this.GetString("EventId");
		// The node type comes from the "EventType" column, not a column named NodeType.
		this.NodeType = (RichRiskNodeType)((int)this.GetEnum("EventType", typeof(RichRiskNodeType)));
		this.RewardId = this.GetString("RewardId");
		// BuffId is filled from the "ObjectId" column as a list of ints, so one event can list
		// several ids.
		this.BuffId = this.GetList<int>("ObjectId", typeof(int));
		this.EventIcon = this.GetString("EventIcon");
		this.BuildIcon = this.GetString("BuildIcon");
		this.EventName = this.GetString("EventName");
		this.EventDesc = this.GetString("EventDesc");
	}

	public static RefRichRiskEvent GetNodeEvent(string _eventId)
	{
		RefRichRiskEvent result = null;
		// A miss logs the id and returns null.
		if (!RefRichRiskEvent.nodeEventMap.TryGetValue(_eventId, out result))
		{
			Debug.LogError("客户端不存在这个节点事件  Id:" + _eventId);
		}
		return result;
	}
}
