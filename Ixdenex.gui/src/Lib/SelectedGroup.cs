/*
 * String constants naming selection groups; the InDcAs and OutDcAs values spell DCAs in uppercase.
 */
namespace Ixdenex.gui.Lib
{
    public static class SelectedGroup
    {
        public const string Details = "Details";
        public const string Inputs = "Inputs";
        public const string Outputs = "Outputs";
        public const string Tel = "Tel";
        public const string InDcAs = "InDCAs";
        public const string OutDcAs = "OutDCAs";
    }
}
