/*
 * Finds where and at what rotation mobs appear by looking up named objects in the loaded scene,
 * and snaps spawn positions to ground geometry with vertical raycasts. Positions are cached per
 * dungeon and name once found. It also builds per-dungeon mob tables from
 * RefRefreshMob.refreshMob: GetDungeonMob caches the table and returns a copy, while the wave
 * query scans afresh on each call.
 */
using System.Collections.Generic;
using UnityEngine;

public class MobRefreshMgr : PluginSingleton<MobRefreshMgr>
{
	/// <summary>
	/// Dungeon id to (mob id to mob definition), filled lazily by GetDungeonMob.
	/// </summary>
	private Dictionary<int, Dictionary<int, RefRefreshMob>> mobTable = new Dictionary<int, Dictionary<int, RefRefreshMob>>(); // <dungeonId,<mobId,mobSpwan>>
	/// <summary>
	/// Dungeon id to (spawn object name to ground-snapped position).
	/// </summary>
	private Dictionary<int, Dictionary<string, Vector3>> posTable = new Dictionary<int, Dictionary<string,Vector3>>();
    private Dictionary<int, Dictionary<string, Vector3>> eularTable = new Dictionary<int, Dictionary<string, Vector3>>();

    /// <summary>
    /// Only the first entry of the mob's Pos list is used as the spawn point name.
    /// </summary>
    public Vector3 GetRefreshPos(RefRefreshMob _mob)
	{
		Vector3 _pos = GetPosByID(_mob.DungeonID, _mob.Pos[0]);
		return _pos;
	}
    public Vector3 GetRefreshEular(RefRefreshMob _mob)
    {
        Vector3 _pos = GetEularByID(_mob.DungeonID, _mob.Pos[0]);
        return _pos;
    }
    /// <summary>
    /// 获取mob刷新位置
    /// </summary>
    /// <param name="_dungeonID"></param>
    /// <param name="_pos"></param>
    /// <returns></returns>
    public Vector3 GetPosByID(int _dungeonID, string _pos)
    {
        Vector3 pos = Vector3.zero;
        Dictionary<string,Vector3> posList;
        // The inner dictionary is created on the first lookup for a dungeon, even if the named
        // object turns out to be missing.
        if(!posTable.TryGetValue(_dungeonID, out posList))
        {
            posList = new Dictionary<string, Vector3>();
            posTable.Add(_dungeonID, posList);
        }

        if(!posList.TryGetValue(_pos, out pos))
        {
            // GameObject.Find searches the whole loaded scene by name; the dungeon id only selects
            // the cache.
            GameObject pointObj = GameObject.Find(_pos);
            if(pointObj == null)
            {
                Debug.LogError(string.Format("the dungeon \"{0}\" pos \"{1}\" doesn't exist.you must create it.",_dungeonID,_pos));
				// A missing object is logged and gives Vector3.zero without caching, so later
				// calls look it up again.
				return pos;
            }
            pos = GetHitPos(pointObj.transform.position);
            posList.Add(_pos,pos);
			return pos;
        }

        return pos;
    }
    /// <summary>
    /// 获取mob刷新角度
    /// </summary>
    /// <param name="_dungeonID"></param>
    /// <param name="_pos"></param>
    /// <returns></returns>
    public Vector3 GetEularByID(int _dungeonID, string _pos)
    {
        Vector3 pos = Vector3.zero;
        Dictionary<string, Vector3> posList;
        if (!eularTable.TryGetValue(_dungeonID, out posList))
        {
            posList = new Dictionary<string, Vector3>();
            eularTable.Add(_dungeonID, posList);
        }

        // Rotation is the point object's world eulerAngles, with no ground snapping.
        if (!posList.TryGetValue(_pos, out pos))
        {
            GameObject pointObj = GameObject.Find(_pos);
            if (pointObj == null)
            {
                Debug.LogError(string.Format("the dungeon \"{0}\" pos \"{1}\" doesn't exist.you must create it.", _dungeonID, _pos));
                return pos;
            }
            //refreshEular
            pos = pointObj.transform.eulerAngles;
            return pos;
        }

        return pos;
    }

	/// <summary>
	/// Gets the position by name.
	/// </summary>
	/// <returns>The position by name.</returns>
	/// <param name="_pos">Position.</param>
	public Vector3 GetPosByName(string _pos)
	{
		Vector3 _mobpos = Vector3.zero;
		GameObject _pointObj = GameObject.Find(_pos);

		if (_pointObj == null)
		{
			Debug.LogError(string.Format("GetPosByName pos \"{0}\" doesn't exist.you must create it.", _pos));
			return _mobpos;
		}
		else
		{
			_mobpos = GetHitPos(_pointObj.transform.position);
		}
		
		return _mobpos;
	}
	
	private Vector3 GetHitPos(Vector3 _pos)
	{
		RaycastHit hitInfo;
		// Casts up to 1000 units, first upward and then downward, against the ground layer. A
		// point buried under the ground snaps up to the surface above it. With no hit either way,
		// the original position is kept.
		if (Physics.Raycast(_pos, Vector3.up, out hitInfo, 1000, Layer.GroundMask))
		{
			return hitInfo.point;
		}
		else if (Physics.Raycast(_pos, -Vector3.up, out hitInfo, 1000, Layer.GroundMask))
		{
			return hitInfo.point;
		}
		else
		{
			return _pos;
		}
	}

	public Dictionary<int, RefRefreshMob> GetDungeonMob(int _dungeonID)
	{
		Dictionary<int, RefRefreshMob> _dungeon;
		// Each dungeon's table is built once by scanning all mob definitions, then reused.
		if (!mobTable.TryGetValue(_dungeonID, out _dungeon))
		{
			_dungeon = new Dictionary<int, RefRefreshMob>();
			List<RefRefreshMob> _list = new List<RefRefreshMob>(RefRefreshMob.refreshMob.Values);
			for (int i = 0, icnt = _list.Count; i != icnt; ++i)
			{
				if (_list[i].DungeonID == _dungeonID)
				{
					_dungeon.Add(_list[i].ID, _list[i]);
				}
			}

			mobTable.Add(_dungeonID, _dungeon);
		}

		// A new copy is returned, so callers can remove entries without changing the cached table.
		return new Dictionary<int, RefRefreshMob>(_dungeon);
	}

	/// <summary>
	/// Not cached: every call scans all definitions for the matching dungeon and CreatWave.
	/// </summary>
	public Dictionary<int, RefRefreshMob> GetDungeonMobWithWave(int _dungeonID, int _wave)
	{
		Dictionary<int, RefRefreshMob> _mobDict = new Dictionary<int, RefRefreshMob>();
		foreach (RefRefreshMob _mob in RefRefreshMob.refreshMob.Values)
		{
			if (_mob.DungeonID == _dungeonID && _mob.CreatWave == _wave)
			{
				_mobDict.Add(_mob.ID, _mob);
			}
		}
		return _mobDict;
	}
	
}
