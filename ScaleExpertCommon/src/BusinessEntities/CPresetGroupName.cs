/*
 * Holds one preset group name with its id and the scale it belongs to, copied from a dataset row
 * or set by hand.
 */
namespace ScaleExpertCommon.BusinessEntities
{
    public class CPresetGroupName
    {
        public int PresetGroupNameId { get; set; }
        public int f_Scale { get; set; }
        public string Name { get; set; }

        public CPresetGroupName()
        {
        }

        public CPresetGroupName(ScaleExpertCommon.Data.ScaleDataSet.T_PRESETGROUPNAMERow row)
        {
            this.PresetGroupNameId = row.NUM;
            this.f_Scale = row.F_SCALE;
            this.Name = row.NAME;
        }
    }
}
