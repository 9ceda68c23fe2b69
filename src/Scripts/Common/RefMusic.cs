/*
 * Maps music names to a file name and a start delay, keyed by Name in the static music map. GetRef
 * does the lookup.
 */
using System.Collections.Generic;

    public class RefMusic : RefBase
    {
        public static Dictionary<string, RefMusic> music = new Dictionary<string, RefMusic>();

        public string Name;                //音乐名称 
        public string FileName;            //文件名 
        public float Delay;                //一般音乐为 0 ,天气系统音乐有的要延迟特定时间播出


        public override string GetFirstKeyName()
        {
            return "Name";
        }

        public override void LoadByLine(System.Collections.Generic.Dictionary<string, string> _value, int _line)
        {
            base.LoadByLine(_value, _line);
            Name = GetString("Name");
            FileName = GetString("FileName");
            Delay = GetFloat("Delay");
        }

        public static RefMusic GetRef(string _key)
        {
            RefMusic _ref = null;
            music.TryGetValue(_key, out _ref);
            // An empty key returns null without logging. A null key makes TryGetValue throw
            // ArgumentNullException before this check is reached.
            if (_ref == null && _key != string.Empty)
            {
                UnityEngine.Debug.LogError("RefMusic 表格找不到 key:" + _key + "    找数值策划");
            }
            return _ref;
        }
    }
