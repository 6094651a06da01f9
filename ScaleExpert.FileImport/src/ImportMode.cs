using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.Data;

namespace ScaleExpert.FileImport
{
    /// <summary>
    /// Режим работы контекста с обработчиком
    /// </summary>
    public enum ImportMode { None, Exclusive };
}
