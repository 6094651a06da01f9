using ScaleExpertCommon.BusinessEntities;

namespace Scale_Expert
{
    /// <summary>
    /// Раскладка весов Bizerba: сетка клавиш из размеров и нумерации раскладки, как в frmPresetKey.
    /// </summary>
    public class frmPresetKeyBizerba : frmPresetKey
    {
        public frmPresetKeyBizerba(CPresetKeyType Preset, int ScaleID, int GroupScaleID)
            : base(Preset, ScaleID, GroupScaleID)
        {
        }
    }
}
