/// <summary>
/// Identifies a player by character id plus server id; Equals and GetHashCode both use the pair, so
/// the same cid on another server is a different player.
/// </summary>
public class PlayerID
{
	public long cid;
	public int serverId;
	public PlayerID(long _cid, int _serverId)
	{
		cid = _cid;
		serverId = _serverId;
	}

	public override bool Equals(object obj)
	{
		if (obj is PlayerID)
		{
			var tmp = obj as PlayerID;
			return tmp.cid == cid && tmp.serverId == serverId;
		}
		return false;
	}

	public override int GetHashCode()
	{
		return cid.GetHashCode() ^ serverId.GetHashCode();
	}
}
