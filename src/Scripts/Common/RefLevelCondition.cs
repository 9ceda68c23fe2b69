/*
 * Describes level conditions keyed by ID. Each has a LevelCondition kind, string arguments and a
 * Comment language ID. GetComment translates Comment through RefLanguage.GetLang and fills its {0}
 * to {2} placeholders from the first three arguments. GetRef does the keyed lookup and logs
 * misses.
 */
using System.Collections.Generic;

    public class RefLevelCondition  : RefBase
    {
        public static Dictionary<int, RefLevelCondition> levelcondition = new Dictionary<int, RefLevelCondition>();
       public int ID;               //ID 
        public LevelCondition Condition;        //条件 
        public List<string> ArgumentList;       //参数 
        public string Comment = string.Empty;            //注释 
        public bool GiveStar;           //给予相对应获得星的数量(请填写true ,没填写false)
        public bool IsShow;             //副本策划玩法使用，任意副本都可使用本效果，但本效果在任意副本中本质相同(请填写true ,没填写false)
        public bool FailCondition;

        public override string GetFirstKeyName()
        {
            return "ID";
        }

        public override void LoadByLine(System.Collections.Generic.Dictionary<string, string> _value, int _line)
        {
            base.LoadByLine(_value, _line);
            ID = GetInt("ID");
            Condition = (LevelCondition)((int)GetEnum("Condition", typeof(LevelCondition)));
            ArgumentList = GetList<string>("ArgumentList", typeof(string));
            Comment = GetString("Comment");
            GiveStar = GetBool("GiveStar");
            IsShow = GetBool("IsShow");
            FailCondition = GetBool("FailCondition");
        }

        //返回c#格式化后,配置在表格里的中文
        public string GetComment()
        {
            // An empty Comment returns at once and skips both translation and formatting.
            if (Comment == string.Empty)
            {
                return Comment;
            }
            // Missing arguments become empty strings, and any beyond the third are ignored.
            // Example: with ArgumentList ["30"] and text "Win within {0}s", the result is "Win
            // within 30s". A placeholder above {2} makes string.Format throw here, because this
            // call has no catch.
            int argumentListLen = ArgumentList.Count;
            var _param0 = argumentListLen < 1 ? string.Empty : ArgumentList[0];
            var _param1 = argumentListLen < 2 ? string.Empty : ArgumentList[1];
            var _param2 = argumentListLen < 3 ? string.Empty : ArgumentList[2];

            return string.Format(RefLanguage.GetLang(Comment), _param0, _param1, _param2);
        }

        public static RefLevelCondition GetRef(int _id)
        {
            RefLevelCondition _ref = null;
            levelcondition.TryGetValue(_id, out _ref);
            if( _ref == null)
            {
                UnityEngine.Debug.LogError("error RefLevelCondition key:" + _id);
            }
            return _ref;
        }
    }
