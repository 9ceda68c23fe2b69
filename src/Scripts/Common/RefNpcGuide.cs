/*
 * Describes one NPC guide step: its ID, the preceding step's PreID, a guide group, a WinMsgType
 * start condition with a string value, and dialogue text. The static npcGuide map uses string
 * keys, while ID is read as an int. This class defines no lookup helper of its own.
 */
using System.Collections.Generic;

    public class RefNpcGuide : RefBase
    {
        public static Dictionary<string, RefNpcGuide> npcGuide = new Dictionary<string, RefNpcGuide>();

                                          /// ID          
       public int ID;                	                  
                                          /// PreID      
       public int PreID;            	                  
                                          /// GuideGroup  
       public int GuideGroupID;       	                  
                                          /// BeginCondition
       public WinMsgType BeginCondition;  	                    
                                          /// BeginConditionValue 
       public string BeginConditionValue;	                    
                                          /// Dialogue    
       public string Dialogue;        	                    

        public override string GetFirstKeyName()
        {
            return "ID";
        }

        public override void LoadByLine(System.Collections.Generic.Dictionary<string, string> _value, int _line)
	{
		base.LoadByLine(_value,_line);
		ID = GetInt("ID");
		// These columns are read in a different order from the field list. The order has no
		// effect, because each read is independent.
		GuideGroupID = GetInt("GuideGroupID");
		PreID = GetInt("PreID");
		BeginCondition = (WinMsgType)((int)GetEnum("BeginCondition", typeof(WinMsgType)));
		BeginConditionValue = GetString("BeginConditionValue");
		Dialogue = GetString("Dialogue");
	}
    
    
    }
