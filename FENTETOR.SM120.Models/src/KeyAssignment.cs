/*
 * Key record addressed by page and key number; only FlagForDelete and KeySwitch are nullable.
 */
namespace FENTETOR.SM120.Models
{
    public class KeyAssignment
    {
        public int PageNumber { get; set; }
        public int KeyNumber { get; set; }
        public int? FlagForDelete { get; set; }
        public int? KeySwitch { get; set; }
        public int KeyStatus { get; set; }
        public int ValueKeyValue { get; set; }
    }
}
