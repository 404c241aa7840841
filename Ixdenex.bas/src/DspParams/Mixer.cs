using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>
    /// A routing matrix: MixMatrix[source, destination] switches a crosspoint on, InputGain[source,
    /// destination] is its gain times 100. AlgIndexValue holds the first and the end (exclusive) source
    /// row of the algorithm returns.
    /// </summary>
    public class Mixer : BaseParam
    {
        public NotifyValue<int> InNum = new NotifyValue<int>();
        public NotifyValue<int> OutNum = new NotifyValue<int>();
        public NotifyValue<int> InputNum = new NotifyValue<int>();
        public NotifyValue<int> OutputNum = new NotifyValue<int>();
        public int[] AlgIndexValue = new int[2];
        public NotifyValue<bool>[,] MixMatrix;
        public NotifyValue<short>[,] InputGain;

        public Mixer() : this(0, 0) { }

        public Mixer(int inNum, int outNum)
        {
            InNum.Value = InputNum.Value = inNum;
            OutNum.Value = OutputNum.Value = outNum;
            MixMatrix = new NotifyValue<bool>[inNum, outNum];
            InputGain = new NotifyValue<short>[inNum, outNum];
            for (int i = 0; i < inNum; i++)
                for (int j = 0; j < outNum; j++)
                {
                    MixMatrix[i, j] = new NotifyValue<bool>();
                    InputGain[i, j] = new NotifyValue<short>(-7200, 1200, 0);
                }
        }
    }
}
