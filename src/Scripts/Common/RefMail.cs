/*
 * Describes mail templates keyed by MailID: a MailType, title and body language IDs, a prize ID
 * and two time limits in seconds. GetRef logs missing IDs and returns null. GetTitle and
 * GetMessageContent translate through RefLanguage.GetLang, which returns the raw ID when no
 * language row exists.
 */
using System.Collections.Generic;

    public class RefMail:RefBase
    {
        public static Dictionary<int, RefMail> mail = new Dictionary<int,RefMail>();

        public int MailID;                    /// 邮件id          
 public MailType MailType;                    /// 邮件类型          
 public string Title;                /// 标题          
 public string MessageContent;                /// 内容          
 public int PrizeID;                      /// 奖励          
 public int PickUpTimeLimit;                      /// 领取时限(单位 : 秒)(0 表示不限时)          
 public int ReadRemainTime;                      /// 查看后邮件保留的时效(单位 : 秒)(0 表示永久)


        public override string GetFirstKeyName()
        {
            return "MailID";
        }

        public override void LoadByLine(System.Collections.Generic.Dictionary<string, string> _value, int _line)
	{
		base.LoadByLine(_value,_line);
		MailID = GetInt("MailID");
		MailType = (MailType)((int)GetEnum("MailType", typeof(MailType)));
		Title = GetString("Title");
		MessageContent = GetString("MessageContent");
		PrizeID = GetInt("PrizeID");
		PickUpTimeLimit = GetInt("PickUpTimeLimit");
		ReadRemainTime = GetInt("ReadRemainTime");
	}
    
        public static RefMail GetRef(int _MailID)
        {
            RefMail _ref = null;
            // A missing ID is logged as an error and null is returned, so callers must check the
            // result.
            mail.TryGetValue(_MailID, out _ref);
            if (_ref == null)
            {
                UnityEngine.Debug.LogError("GetRef : " + _MailID + "不存在这个key");
            }
            return _ref;
        }

        public string GetTitle() { return RefLanguage.GetLang(Title); }
        public string GetMessageContent() { return RefLanguage.GetLang(MessageContent); }
    }
