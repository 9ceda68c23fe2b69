/*
 * Declared in the UnityEngine namespace, so these extensions are in scope wherever that namespace
 * is imported.
 */
namespace UnityEngine
{
    /// <summary>
    /// 常用扩展
    /// </summary>
    public static class UnityEngineExtends
    {
        //NGUI 颜色: "[00FF00]" + s + "[-]"
        public static string FormatColorString(this string _str, string _color)
        {
            return _color + _str + "[-]";
        }

        //延时销毁
        public static void Destroy(this GameObject _go, float _delay)
        {
            // Object resolves to UnityEngine.Object here, not System.Object.
            Object.Destroy(_go, _delay);
        }

        public static void DoNothing()
        {
        }

        //逐行拼接
        public static string ListToString(params string[] _list)
        {
            // A call with no arguments returns an empty string.
            return string.Join("\n", _list);
        }
    }
}
