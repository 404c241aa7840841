namespace Ixdenex.bas.DspParams
{
    /// <summary>The ambient noise compensation ("InANC"); its routing lives in the ducker mixer and routers.</summary>
    public class ANC : BaseParam
    {
    }
}
