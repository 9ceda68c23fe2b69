// Stand-in for NGUI's EventDelegate: a callback kept in a List<EventDelegate>, optionally removed after one call.
using System;
using System.Collections.Generic;
using UnityEngine;

public class EventDelegate
{
    public delegate void Callback();

    public Callback callback;
    public bool oneShot;

    public EventDelegate(Callback call) { callback = call; }

    public void Execute() { if (callback != null) callback(); }

    // adds call unless the list already holds it; returns the entry holding it
    public static EventDelegate Add(List<EventDelegate> list, Callback call) { return Add(list, call, false); }

    public static EventDelegate Add(List<EventDelegate> list, Callback call, bool oneShot)
    {
        foreach (EventDelegate del in list)
            if (del != null && del.callback == call) return del;
        EventDelegate added = new EventDelegate(call);
        added.oneShot = oneShot;
        list.Add(added);
        return added;
    }

    public static bool Remove(List<EventDelegate> list, Callback call)
    {
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i] != null && list[i].callback == call)
            {
                list.RemoveAt(i);
                return true;
            }
        }
        return false;
    }

    // calls each entry in order, over a copy: entries removed meanwhile are skipped, entries added meanwhile wait for
    // the next call; a one-shot entry leaves the list as it is called (so its callback may add itself again)
    public static void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        foreach (EventDelegate del in list.ToArray())
        {
            if (del == null || !list.Contains(del)) continue;
            if (del.oneShot) list.Remove(del);
            try { del.Execute(); }
            catch (Exception e) { Debug.LogError(e.ToString()); }
        }
    }
}
