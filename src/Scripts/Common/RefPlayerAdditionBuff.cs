/*
 * Describes player bonus buffs keyed by ID, with an icon, name, short intro and a description of
 * unit stat bonuses, all read as strings. GetAdditionBuff looks an ID up in additionBuffMap.
 */
using System.Collections.Generic;

    public class RefPlayerAdditionBuff : RefBase
    {
        public static Dictionary<int, RefPlayerAdditionBuff> additionBuffMap = new Dictionary<int, RefPlayerAdditionBuff>();

        public int ID;            //加成ID 
        public string IconId;    //icon图 
        public string Name;        //名称 
        public string Introduce;    //简介 
        public string Describe;        //用于单位的属性加成 

        public override string GetFirstKeyName()
        {
            return "ID";
        }

        public override void LoadByLine(System.Collections.Generic.Dictionary<string, string> _value, int _line)
	{
		base.LoadByLine(_value,_line);
		ID = GetInt("ID");
		IconId = GetString("IconId");
		Name = GetString("Name");
		Introduce = GetString("Introduce");
		Describe = GetString("Describe");
	}
        
        public static RefPlayerAdditionBuff GetAdditionBuff( int _id)
        {
            RefPlayerAdditionBuff _ref = null;
            // A missing ID is logged as an error and null is returned, since both return paths
            // give _ref.
            if (!additionBuffMap.TryGetValue( _id , out _ref ))
            {
                UnityEngine.Debug.LogError("PlayerAdditionBuff 这个加成buff 不存在 : id : " + _id);
                return _ref;
            }
            return _ref;
        }
    }
