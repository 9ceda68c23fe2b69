/*
 * Option enums and callback delegate types for the voice and chat SDK: speech upload modes, output
 * scripts, input languages, and friend-request, blacklist and removal actions.
 */
using UnityEngine;

namespace YunvaIM
{
    public enum yvspeech
    {
        speech_file,                /// 只传文件url 
        speech_file_and_url,    /// 传文件url和url文本转换后文件url
        speech_url,                    /// 只传转换后文件url
        speech_live					//实时流式语音
    };            /// 传文件方式
    public enum yvimspeech_outlanguage
    {
        im_speechout_simplified,//简体
        im_speechout_traditional//繁体
    };
    public enum Yvimspeech_language
    {
        /// <summary>
        /// Input languages are numbered from 1, so 0 is not a member.
        /// </summary>
        im_speech_zn = 1,//简体中文输入
        im_speech_ct = 2,//繁体中文输入
        im_speech_en = 3,//英文输入
    };
    public enum e_addfriend_affirm
    {
        af_refuse = 0,      //拒绝
        af_agree = 1,       //同意
        af_agree_add = 2    //同意添加
    }; 
    public enum e_oper_friend_act
    {
        /// <summary>
        /// The explicit values 3 and 4 stay fixed whatever the member order.
        /// </summary>
        oper_add_blacklist = 3,    //添加到黑名单
        oper_del_blacklist = 4    //从黑名单中删除
    };
 
    public enum e_delfriend
    {
        df_exit_in_list = 0,    //本方在对方的好友列表
        /// <summary>
        /// Takes the implicit value 1, one after df_exit_in_list.
        /// </summary>
        df_remove_from_list        //对方从自己的好友列表中删除
    };

    public delegate void Callback<T>(T arg1);
    public delegate void YvCallBack(CmdChannel type, uint cmdid, uint parser, uint context);
}
