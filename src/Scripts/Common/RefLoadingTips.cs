/*
 * Holds loading tips keyed by the TipsID string, each with a background name and tip text.
 * RandomTips returns one row chosen at random.
 */
using System;
using System.Collections.Generic;

    public class RefLoadingTips : RefBase
    {
        public static Dictionary<string, RefLoadingTips> loadingTips = new Dictionary<string, RefLoadingTips>();

	 public string TipsID;                    /// TipsID          
 public string BGName;                    /// BGName          
 public string Tips;                    /// Tips          


        public override string GetFirstKeyName()
        {
            return "TipsID";
        }

        public override void LoadByLine(System.Collections.Generic.Dictionary<string, string> _value, int _line)
        {
            base.LoadByLine(_value, _line);
            TipsID = GetString("TipsID");
            BGName = GetString("BGName");
            Tips = GetString("Tips");
        }

        public static RefLoadingTips RandomTips()
        {
            RefLoadingTips _ref = null;

            Dictionary<string, RefLoadingTips> data = loadingTips;
            // Random.Range with int bounds excludes the upper bound, so _total runs from 0 to
            // Count-1 and the loop walks the map to that position. With an empty map the range is
            // 0 to 0, the loop never runs, and null is returned.
            int _total = UnityEngine.Random.Range(0,data.Count);
            int _index = 0;
            foreach (var item in loadingTips) 
            {
                if (_index == _total)
                {
                    _ref = item.Value;
                    break;
                }
                _index++;
            }

            return _ref;
        }

        public string GetTips() { return Tips; }
    }
