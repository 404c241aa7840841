namespace Ixdenex.gui
{
    /// <summary>
    /// Members before None are numbered 0 to 7 by position, so inserting one shifts every later
    /// value. None is pinned at 0xff and is unaffected.
    /// </summary>
    public enum EViewType
    {
        /// <summary>
        ///     In
        /// </summary>
        In,

        /// <summary>
        ///     Out
        /// </summary>
        Out,

        /// <summary>
        ///     NotInAndOut
        /// </summary>
        NotInAndOut,

        /// <summary>
        ///     CustType1
        /// </summary>
        CustType1,

        /// <summary>
        ///     Mixer
        /// </summary>
        Mixer,

        /// <summary>
        ///     Matrix Mixer
        /// </summary>
        MatrixMixer,

        /// <summary>
        ///     AFC AES ANS
        /// </summary>
        AfcAesAns,

        /// <summary>
        /// AM ANC Ducker
        /// </summary>
        AmAncDucker,

        /// <summary>
        ///     None.
        /// </summary>
        None = 0xff,

        // Other names the views use for the same members.
        Input = In,
        IN = In,
        InPut = In,
        InView = In,
        Left = In,
        Output = Out,
        OutPut = Out,
        OutPutView = Out,
        Right = Out,
        输出 = Out,
        VT_AllChannel = Mixer
    }
}
