namespace FENTETOR.SM120.Models.Enums
{
    public enum LabelFieldPrintStatus
    {
        NoPrint = 0,
        AllWeighingItem = 3,
        AllNonWeighingItem = 4,
        AllItem = 7,
    }
}
