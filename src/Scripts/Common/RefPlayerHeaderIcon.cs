/*
 * Describes player avatar icons keyed by ID, each tagged with a byte Type and the card ID it
 * belongs to. GetHeaderIconList collects every icon of one type into a new list, which is empty
 * when none match. GetIconBelongType finds the type for a card.
 */
using System;
using System.Collections.Generic;

    public class RefPlayerHeaderIcon :RefBase
    {
        public static Dictionary<int , RefPlayerHeaderIcon> playerheadericon = new Dictionary<int, RefPlayerHeaderIcon>();

        public int ID;        /// iconID
        public byte Type;        /// 玩家头像对应的类型 
        public int CardId;        /// 对应的卡牌的ID 

        public static List<RefPlayerHeaderIcon> GetHeaderIconList( byte _type )
        {
            List<RefPlayerHeaderIcon> _re_list = new List<RefPlayerHeaderIcon>();
            foreach (var _item in playerheadericon)
            {
                if (_type == _item.Value.Type)
                {
                    _re_list.Add( _item.Value );
                }
            }
            return _re_list;
        }

        public static int GetIconBelongType(int _cardId)
        {
            // Starts at 1, which is returned when no icon has the card ID. The loop does not
            // break, so if several icons share a card, the last one met in enumeration order
            // decides.
            int _type = 1;
            foreach (var _item in playerheadericon)
            {
                if ( _cardId == _item.Value.CardId)
                {
                     _type = _item.Value.Type;
                }
            }
            return _type;
        }

        public override string GetFirstKeyName()
        {
            return "ID";
        }

        public override void LoadByLine(System.Collections.Generic.Dictionary<string, string> _value, int _line)
	{
		base.LoadByLine(_value,_line);
		ID = GetInt("ID");
		// The int is cast to byte with no range check, so in the default unchecked context 300
		// becomes 44.
		Type = (byte)GetInt("Type");
		CardId = GetInt("CardId");
	}
    }
