namespace FENTETOR.SM120.Models.Enums
{
    public enum LabelFieldPrintStatus
    {
        NoPrint = 0,
        AllWeighingItem = 3,
        AllNonWeighingItem = 4,
        AllItem = 7,
        // The RM5800 names of the same print status codes ("0000", "0001", "0110", other).
        Weighing = 0,
        Packing = 4,
        Bulk = 3,
        Error = 7,
    }
}
