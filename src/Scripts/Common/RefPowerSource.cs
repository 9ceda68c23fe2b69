/*
 * Holds power source rows keyed by PowerRefreshTime, each with a persist time, a count and a
 * comment. GetList copies the map's values into a new list, so callers can reorder or resize it
 * without touching powerSource. The row objects themselves are still shared.
 */
using System.Collections.Generic;

    public class RefPowerSource:RefBase
    {
        public static Dictionary<int, RefPowerSource> powerSource = new Dictionary<int, RefPowerSource>();

        public int PowerRefreshTime;                    /// 适性点恢复时间间隔          
 public int PowerPersistTime;                    /// 持续时间          
 public int PowerCount;                    /// 获得数量          
 public string Comment;                    /// 备注



        public override string GetFirstKeyName()
        {
            return "PowerRefreshTime";
        }

        public override void LoadByLine(System.Collections.Generic.Dictionary<string, string> _value, int _line)
		{
		base.LoadByLine(_value,_line);
		PowerRefreshTime = GetInt("PowerRefreshTime");
		PowerPersistTime = GetInt("PowerPersistTime");
		PowerCount = GetInt("PowerCount");
		Comment = GetString("Comment");
	}
    
        public static List<RefPowerSource> GetList()
        {
            return new List<RefPowerSource>(powerSource.Values);
        }
    }
