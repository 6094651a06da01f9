using ScaleExpertCommon.BusinessEntities;

namespace Scale_Expert
{
    /// <summary>
    /// Раскладка весов SM700 (тип 11): сетка клавиш из размеров и нумерации раскладки, как в
    /// frmPresetKey.
    /// </summary>
    public class frmPresetKeySM700 : frmPresetKey
    {
        public frmPresetKeySM700(CPresetKeyType Preset, int ScaleID, int GroupScaleID)
            : base(Preset, ScaleID, GroupScaleID)
        {
        }
    }
}
