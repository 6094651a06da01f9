/*
 * Builds a PLUContainer from the given codes, copying each value unchanged, nulls included;
 * CsvConvert takes its CSV field order from the model's property declarations, not from this
 * initializer.
 */
using FENTETOR.RM5800.Models;

namespace FENTETOR.RM5800.Formatter
{
    public static class ScaleToFentetorContainerConverter
    {
        public static PLUContainer Convert(int mgCode, int pluId, int? containerNo, int? flagForDelete)
        {
            return new PLUContainer
            {
                MGCode = mgCode,
                PluCode = pluId,
                FlagForDelete = flagForDelete,
                ContainerCode = containerNo
            };
        }
    }
}
