/// <summary>
/// 协议号（服务器消息的opcode/subcode）
/// </summary>
public enum ITEMPROTOCAL
{
    /// <summary>
    /// Values are hexadecimal, so 0x49 and 0x50 are 73 and 80, and 0x4a to 0x4f lie unused between
    /// them.
    /// </summary>
    Item_List = 0x01,
    Item_SellItem = 0x04,
    Item_EquipchipList = 0x11,
    Item_CardchipList = 0x31,
    Item_SynthesisCard = 0x34,
    Item_EquipList = 0x45,
    Item_SynthesisEquip = 0x46,
    Item_PutonEquip = 0x47,
    Item_TakedownEquip = 0x48,
    Item_EnhanceEquip = 0x49,
    Item_PutonEquipSpecial = 0x50,
    Item_TakedownEquipList = 0x51,
    Item_RuneList = 0x61,
    Item_SynthesisRune = 0x62,
    /// <summary>
    /// From here a separate block runs from 0xe0 to 0xec without gaps, thirteen members.
    /// </summary>
    Item_AddItem = 0xe0,
    Item_DelItem = 0xe1,
    Item_AddEquipchip = 0xe2,
    Item_DelEquipchip = 0xe3,
    Item_AddCardchip = 0xe4,
    Item_DelCardchip = 0xe5,
    Item_AddEquip = 0xe6,
    Item_DelEquip = 0xe7,
    Item_UpdateEquipInfo = 0xe8,
    Item_AddRune = 0xe9,
    Item_DelRune = 0xea,
    Item_DelRuneList = 0xeb,
    Item_UpdateCardRuneList = 0xec,
}
