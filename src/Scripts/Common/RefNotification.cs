/*
 * Describes local notification templates keyed by ID. Each has title and content language IDs, a
 * time of day as Hour and Min, repeat and state flags, and a NotificationType. Lookup works either
 * by ID or by type, and ComparerNotification orders the rows. GetTitle and GetContent translate
 * through RefLanguage.GetLang.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class RefNotification : RefBase
{
    public static Dictionary<int, RefNotification> notification = new Dictionary<int, RefNotification>();

    public int ID;                /// ID            
    public string Title;                /// 标题            
    public string Content;                /// 本地推送模版字段            
    public int Hour;                /// 提示时间(小时)            
    public int Min;                /// 提示时间(分钟)            
    public bool Repeat;                /// 是否重复提示            
    public bool State;                /// 推送状态            
    public NotificationType Type;        /// 本地推送类型   



        public override string GetFirstKeyName()
        {
            return "ID";
        }

        public override void LoadByLine(System.Collections.Generic.Dictionary<string, string> _value, int _line)
	{
		base.LoadByLine(_value,_line);
		ID = GetInt("ID");
		Title = GetString("Title");
		Content = GetString("Content");
		Hour = GetInt("Hour");
		Min = GetInt("Min");
		Repeat = GetBool("Repeat");
		State = GetBool("State");
		Type = (NotificationType)((int)GetEnum("Type", typeof(NotificationType)));
	}
    
        public static RefNotification GetRef(NotificationType _type)
        {
            RefNotification _ref = null;

            // Scans the values in enumeration order and stops at the first row of the given type,
            // so when several rows share a type, only the first one met is returned. If none
            // matches, an error is logged and null is returned.
            foreach (var _item in notification.Values)
            {
                if (_type == _item.Type)
                {
                    _ref = _item;
                    break;
                }
            }

            if (_ref == null)
            {
                Debug.LogError("GetRef : " + _type + "不存在这个key");
            }
            return _ref;
        }
    
        public static RefNotification GetRef(int _id)
        {
            RefNotification _ref = null;
                        notification.TryGetValue(_id, out _ref);
                        if (_ref == null)
                        {
                Debug.LogError("GetRef : " + _id + "不存在这个key");
            }
            return _ref;
        }

        /// <summary>
        /// Orders rows by Type, then by ID when the types are equal, and fits List.Sort's
        /// Comparison delegate. Example: (Type A, ID 3) against (Type A, ID 1) compares the IDs and
        /// returns a positive value, so ID 1 sorts first.
        /// </summary>
        public static int ComparerNotification(RefNotification _ref1, RefNotification _ref2)
        {
            int _ret = _ref1.Type.CompareTo(_ref2.Type);
            if (_ret == 0)
            {
                _ret = _ref1.ID.CompareTo(_ref2.ID);
            }
            return _ret;
        }

        public string GetTitle() { return RefLanguage.GetLang(Title); }
        public string GetContent() { return RefLanguage.GetLang(Content); }

    }
