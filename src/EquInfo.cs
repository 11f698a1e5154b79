/*
 * Stores an equipment id and 14 ints; a click hands this GameObject to Lua
 * ItemCtrl.ClickEquipment.
 */
using UnityEngine;

public class EquInfo : MonoBehaviour
{
    public long equ_id = 0;

    public int[] esx;

    public EquInfo()
    {
        esx = new int[14];
    }

    void OnClick()
    {
        LuaFramework.Util.CallMethod("ItemCtrl", "ClickEquipment", gameObject);
    }
}
