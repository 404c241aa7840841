namespace Ixdenex.app.Service
{
    /// <summary>The page of the routing matrix shown: input and output page (16 channels each) and the totals.</summary>
    public struct MatrixParm
    {
        public int CurInIndex;
        public int CurOutIndex;
        public int TotalOutnum;
        public int TotalInNum;
    }
}
