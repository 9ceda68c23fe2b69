/*
 * Holds the id, icon, level and name of one guild join request, which SetData copies field by
 * field from the server record.
 */
using System;
using ixvetec;
using core;

public class GuildRequestInfo {
    public Int64 cid;
    public Int32 icon;
    public Int32 lv;
    public String name = String.Empty;

	public GuildRequestInfo() { }

    public void SetData(core.GuildRequestInfo.data _data) {
        cid = _data.cid;
        icon = _data.icon;
        lv = _data.lv;
        name = _data.name;
    }
}
