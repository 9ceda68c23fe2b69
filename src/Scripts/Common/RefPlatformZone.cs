/*
 * Maps each ThirdPlatformAccessType to a zone name and URL, keyed by PlatformType in
 * platformZoneMap. GetPlatformZone returns the row for a platform. When the platform has no row,
 * it returns null without logging, so callers must handle null themselves.
 */
using System.Collections.Generic;

    public class RefPlatformZone :RefBase
    {
        public static Dictionary<ThirdPlatformAccessType, RefPlatformZone> platformZoneMap = new Dictionary<ThirdPlatformAccessType , RefPlatformZone>();

        public ThirdPlatformAccessType PlatformType;    //平台类型 
        public string Zone;            //大区 
        public string Url;            //地址 

        public override string GetFirstKeyName()
        {
            return "PlatformType";
        }

        public override void LoadByLine(System.Collections.Generic.Dictionary<string, string> _value, int _line)
        {
            base.LoadByLine(_value, _line);
            PlatformType = (ThirdPlatformAccessType)((int)GetEnum("PlatformType", typeof(ThirdPlatformAccessType)));
            Zone = GetString("Zone");
            Url = GetString("Url");
        }
    
        public static RefPlatformZone GetPlatformZone( ThirdPlatformAccessType _platformType)
        {
            RefPlatformZone _ref = null;
            platformZoneMap.TryGetValue(_platformType, out _ref);
            
            return _ref;
        }
    }
