/*
 * Value structs for switch, setting and scene data, each with a Compare method. Compare returns
 * true when any field differs and false when all match, so it tests for change rather than
 * equality. Decimal fields compare by value, so 1.0 and 1.00 count as equal.
 */
namespace FT6KGateCtrl.DevicePlugIn
{
    public struct SNVT_switch
    {
        public byte State;
        public decimal Value;
        public bool Compare(SNVT_switch obj)
        {
            if (this.State != obj.State || this.Value != obj.Value)
            {
                return true;
            }
            return false;
        }
    }

    public struct SNVT_setting
    {
        public byte Function;
        public decimal Setting;
        public decimal Rotation;
        public bool Compare(SNVT_setting obj)
        {
            if (this.Function != obj.Function || this.Setting != obj.Setting || this.Rotation != obj.Rotation)
            { 
                return true;
            }
            return false;
        }
    }

    public struct SNVT_scene
    {
        public byte Function;
        public byte SceneNr;
        public bool Compare(SNVT_scene obj)
        {
            if (this.Function != obj.Function || this.SceneNr != obj.SceneNr)
            {
                return true;
            }
            return false;
        }
    }
}
