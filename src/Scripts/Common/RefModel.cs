/*
 * Describes display models keyed by ID: a name, an icon, two preview sizes, front and behind
 * effects, a background, and attack, crit, skill and victory sounds. LoadByLine fills each field
 * from the column of the same name. GetModel looks an ID up in the static model map and logs
 * misses. GetIconID returns the icon name, with a fallback when none is set.
 */
using System.Collections.Generic;

public class RefModel : RefBase
{
    public static Dictionary<int, RefModel> model = new Dictionary<int, RefModel>();
                                                /// ID            
       public int ID;                	                   
                                                /// Name            
       public string Name;                	                   
                                                /// IconID			
       public string IconID;
                                                /// NeedRunDust        
       public bool NeedRunDust;            	                   
                                                /// ModelPreviewSize        
       public float ModelPreviewSize;        	                   
                                                /// MainPreviewSize        
       public float MainPreviewSize;        	                   
                                                /// FrontEffect        
       public string FrontEffect;        	                   
                                                /// BehindEffect        
       public string BehindEffect;        	                   
                                                /// ModelBackGround        
       public string ModelBackGround;        	                   
                                                /// AttackSound    
       public string AttackSound;           	                    
                                                /// CritSound    
       public string CritSound;                 	                    
                                                /// SkillSound    
       public string SkillSound;             	                   
                                                /// VictorySound    
       public string VictorySound;

        public override string GetFirstKeyName()
        {
            return "ID";
        }

        public override void LoadByLine(System.Collections.Generic.Dictionary<string, string> _value, int _line)
	{
		base.LoadByLine(_value,_line);
        ID = GetInt("ID");
        Name = GetString("Name");
        IconID = GetString("IconID");
        NeedRunDust = GetBool("NeedRunDust");
        ModelPreviewSize = GetFloat("ModelPreviewSize");
        MainPreviewSize = GetFloat("MainPreviewSize");
        FrontEffect = GetString("FrontEffect");
        BehindEffect = GetString("BehindEffect");
        ModelBackGround = GetString("ModelBackGround");
        AttackSound = GetString("AttackSound");
        CritSound = GetString("CritSound");
        SkillSound = GetString("SkillSound");
        VictorySound = GetString("VictorySound");
    }

        public static RefModel GetModel(int _id)
        {
            RefModel _ref = null;
            // A missing ID is logged, and the null left in _ref is returned, so callers must check
            // the result.
            if (!model.TryGetValue(_id ,out _ref))
            {
                UnityEngine.Debug.LogError("refmodel doesn't exist the key : " + _id);
            }
            return _ref;
        }

        public string GetIconID()
        {
            // A null or empty IconID falls back to "Unknowplayer", so callers always get a
            // non-empty icon name.
            return !string.IsNullOrEmpty(IconID) ? IconID : "Unknowplayer";
        }

}
