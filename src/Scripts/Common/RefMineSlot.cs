/*
 * Describes mine slot rows, each pairing a cave type and ore quality with two icon names and a
 * slot count. GetRefMineSlot finds the row for a type and quality pair by scanning mineSlot.
 * GetMineCaveIcon and GetMineCaveUniformID map the four cave types to fixed values written in
 * code, not read from the table.
 */
using System.Collections.Generic;
using UnityEngine;

    public class RefMineSlot : RefBase
    {
        public static Dictionary<int, RefMineSlot> mineSlot = new Dictionary<int, RefMineSlot>();

        public MineCaveType caveType;        //槽类型 
        public MineQuality quality;            //矿石品质 
        public string icon;                    //矿石图片 
        public string icon1;                //钻石品质图片 
        public int slotNum;                    //插槽数量 

        public override string GetFirstKeyName()
        {
            return "ID";
        }

        public override void LoadByLine(System.Collections.Generic.Dictionary<string, string> _value, int _line)
        {
            base.LoadByLine(_value, _line);
            caveType = (MineCaveType)((int)GetEnum("caveType", typeof(MineCaveType)));
            quality = (MineQuality)((int)GetEnum("quality", typeof(MineQuality)));
            icon = GetString("icon");
            icon1 = GetString("icon1");
            slotNum = GetInt("slotNum");
        }

        /// <summary>
        /// GetRefMineSlot通过根据矿洞类型和品质得到矿洞
        /// </summary>
        /// <param name="_caveType">矿洞类型</param>
        /// <param name="_quality">矿洞品质</param>
        /// <returns>返回第一个匹配的配置,找不到返回null</returns>
        public static RefMineSlot GetRefMineSlot(MineCaveType _caveType, MineQuality _quality)
        {
            // The scan is linear and follows the map's enumeration order, so if several rows share
            // a type and quality, the first one met wins. When nothing matches, an error is logged
            // and null is returned.
            foreach (var _item in mineSlot)
            {
                RefMineSlot _refMineSlot = _item.Value;
                if (_refMineSlot.caveType == _caveType && _refMineSlot.quality == _quality)
                {
                    return _refMineSlot;
                }
            }
            Debug.LogError("找不到配置 caveType = " + _caveType + "---- quality = " + _quality);
            return null;
        }

        /// <summary>
        /// GetMineCaveIcon获取对应矿洞的图标
        /// </summary>
        /// <param name="_caveType">矿洞类型</param>
        /// <returns>返回字符串类型的矿洞图标</returns>
        public static string GetMineCaveIcon(MineCaveType _caveType)
        {
            string _str = string.Empty;
            // Only Green, Blue, Red and Yellow have an icon, and any other cave type returns an
            // empty string.
            switch (_caveType)
            {
                case MineCaveType.Green:
                    _str = "Item_31";
                    break;
                case MineCaveType.Blue:
                    _str = "Item_34";
                    break;
                case MineCaveType.Red:
                    _str = "Item_33";
                    break;
                case MineCaveType.Yellow:
                    _str = "Item_32";
                    break;
                default:
                    break;
            }
            return _str;
        }


        public static int GetMineCaveUniformID(MineCaveType _caveType)
        {
            int _id = 0;
            // Maps the same four cave types as GetMineCaveIcon, each to a fixed ID. Any other
            // value returns 0, so 0 means no mapping exists.
            switch (_caveType)
            {
                case MineCaveType.Green:
                    _id = 60031;
                    break;
                case MineCaveType.Blue:
                    _id = 60034;
                    break;
                case MineCaveType.Red:
                    _id = 60033;
                    break;
                case MineCaveType.Yellow:
                    _id = 60032;
                    break;
                default:
                    break;
            }
            return _id;
        }        
    }
