/*
 * Turns the flat parameter set of a DSP device into the view objects that each screen binds to.
 * The parameter set is a dictionary of parameter lists keyed by block name, such as "InputSource",
 * "Output", "AllMixer" or "INAFCMixer". The static constructor fills a map from view type to
 * builder before the class is first used. The public GetViewData overloads pick a builder by view
 * type and argument shape, and run it against DevManager.CurrentVertex.DspParamDic. The
 * GetBackUpViewData overloads run the same builders against ParamResetService.DspParamBackupDic.
 * Most builders first choose the main mixer, "D1616AllMixer" on a Dante 1616 module and "AllMixer"
 * otherwise, and then copy the counts, names, flags and crosspoints that the page needs.
 */
using System;
using System.Collections.Generic;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui;

namespace Ixdenex.app.Service
{
    /// <summary>
    /// Every member is static and the builders keep no state between calls. Each request therefore
    /// reads the dictionary it is given afresh and returns a new view object. The only shared state
    /// is the builder map, which is written only in the static constructor.
    /// </summary>
    public class ViewDataService
    {
        /// <summary>
        /// Maps each view-data type to the static builder that fills it. The delegates have
        /// different signatures: (dic), (dic, ch), (dic, ch, EViewType) and (dic, MatrixParm,
        /// List&lt;int&gt;). Each public GetViewData overload and each GetBackUpViewData overload
        /// only works for the types registered with the matching signature.
        /// </summary>
        private static readonly Dictionary<Type, Delegate> ViewDataFuncDic;

        /// <summary>
        /// Registers every builder once, when the type is first used. Adding a type twice here
        /// throws ArgumentException, because Dictionary.Add rejects a duplicate key, and the static
        /// constructor then fails for the whole class.
        /// </summary>
        static ViewDataService()
        {
            // The map is created and filled here and only read afterwards. Every later lookup
            // therefore sees the full set of registered types, and callers need no lock or setup
            // call.
            ViewDataFuncDic = new Dictionary<Type, Delegate>();
            // Builders registered as (dic, ch) treat the int as an index into the per-channel
            // lists. They are reached through GetViewData(Type, int) or GetBackUpViewData<T>(int).
            // Passing one of these types to another overload returns null or throws, depending on
            // the overload.
            ViewDataFuncDic.Add(typeof(InputViewData), new Func<Dictionary<string, List<BaseParam>>, int, IViewData>(GetInputViewData));
            ViewDataFuncDic.Add(typeof(OutputViewData), new Func<Dictionary<string, List<BaseParam>>, int, IViewData>(GetOutputViewData));
            // Builders registered as (dic, ch, EViewType) use the third argument to pick whether
            // the channel name comes from the input list or the output list. They are reached
            // through the four-argument GetViewData or GetBackUpViewData<T>(int, EViewType).
            ViewDataFuncDic.Add(typeof(InputSourceViewData), new Func<Dictionary<string, List<BaseParam>>, int, EViewType, IViewData>(GetInputSourceViewData));
            ViewDataFuncDic.Add(typeof(EqViewData), new Func<Dictionary<string, List<BaseParam>>, int, EViewType, IViewData>(GetEqViewData));
            ViewDataFuncDic.Add(typeof(ExpanderViewData), new Func<Dictionary<string, List<BaseParam>>, int, EViewType, IViewData>(GetExpanderViewData));
            ViewDataFuncDic.Add(typeof(CompressViewData), new Func<Dictionary<string, List<BaseParam>>, int, EViewType, IViewData>(GetCompressViewData));
            ViewDataFuncDic.Add(typeof(AgcViewData), new Func<Dictionary<string, List<BaseParam>>, int, EViewType, IViewData>(GetAgcViewData));
            // MatrixMixerViewData is served by the Dante 16x16 builder. That builder returns an
            // empty object when the module is not a Dante 1616.
            ViewDataFuncDic.Add(typeof(MatrixMixerViewData), new Func<Dictionary<string, List<BaseParam>>, MatrixParm, List<int>, IViewData>(GetD1616MatrixMixerViewData));
            // Both matrix builders take (dic, MatrixParm, List<int>). Neither builder reads the
            // List<int> argument, so callers may pass any list, including null. Only CurInIndex
            // and CurOutIndex of the MatrixParm decide which page is built.
            ViewDataFuncDic.Add(typeof(MatrixViewData), new Func<Dictionary<string, List<BaseParam>>, MatrixParm, List<int>, IViewData>(GetMatrixViewData));
            ViewDataFuncDic.Add(typeof(XoverViewData), new Func<Dictionary<string, List<BaseParam>>, int, EViewType, IViewData>(GetXoverViewData));
            ViewDataFuncDic.Add(typeof(DelayViewData), new Func<Dictionary<string, List<BaseParam>>, int, EViewType, IViewData>(GetDelayViewData));
            ViewDataFuncDic.Add(typeof(LimiterViewData), new Func<Dictionary<string, List<BaseParam>>, int, EViewType, IViewData>(GetLimiterViewData));
            ViewDataFuncDic.Add(typeof(OutputSensitivityViewData), new Func<Dictionary<string, List<BaseParam>>, int, EViewType, IViewData>(GetOutputSensitivityViewData));
            ViewDataFuncDic.Add(typeof(GeqViewData), new Func<Dictionary<string, List<BaseParam>>, int, EViewType, IViewData>(GetGeqViewData));
            // Whole-page builders take only the dictionary. They read entry 0 of blocks that hold
            // a single object, such as a mixer, router, meter or algorithm, plus the per-channel
            // name lists. The one-argument GetViewData and GetBackUpViewData<T>() serve them.
            ViewDataFuncDic.Add(typeof(AncViewData), new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetAncViewData));
            ViewDataFuncDic.Add(typeof(DuckerViewData), new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetDuckerViewData));
            ViewDataFuncDic.Add(typeof(AutoMixerViewData), new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetAutoMixerViewData));
            ViewDataFuncDic.Add(typeof(AnsViewData), new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetAnsViewData));
            ViewDataFuncDic.Add(typeof(InAfcMixerViewData), new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetInAfcMixerViewData));
            ViewDataFuncDic.Add(typeof(InAnsMixerViewData), new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetInAnsMixerViewData));
            ViewDataFuncDic.Add(typeof(AecViewData), new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetAecViewData));
            ViewDataFuncDic.Add(typeof(AllMixerViewData), new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetAllMixerViewData));
            ViewDataFuncDic.Add(typeof(DanteChnViewData), new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetDanteChnViewData));
            ViewDataFuncDic.Add(typeof(UsbViewData), new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetUsbViewData));
            ViewDataFuncDic.Add(typeof(PlayViewData), new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetPlayViewData));
            ViewDataFuncDic.Add(typeof(MeterViewData), new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetMeterViewData));
            // The USB record and play-list builders are registered with the channel and side
            // signature, but their bodies read neither value. Any chanNumber and inOrOut passed
            // through the four-argument overload therefore give the same result.
            ViewDataFuncDic.Add(typeof(UsbRecViewData), new Func<Dictionary<string, List<BaseParam>>, int, EViewType, IViewData>(GetUsbRecViewData));
            ViewDataFuncDic.Add(typeof(PlayListViewData), new Func<Dictionary<string, List<BaseParam>>, int, EViewType, IViewData>(GetPlayListViewData));
            // The Dante output, telephone and DCA builders share the (dic, ch) shape with the
            // input and output strips. GetViewData(Type, int) therefore serves all five types.
            ViewDataFuncDic.Add(typeof(DanteOutViewData), new Func<Dictionary<string, List<BaseParam>>, int, IViewData>(GetDanteOutViewData));
            ViewDataFuncDic.Add(typeof(TelQicViewData), new Func<Dictionary<string, List<BaseParam>>, int, IViewData>(GetTelQicViewData));
            ViewDataFuncDic.Add(typeof(DcaViewData), new Func<Dictionary<string, List<BaseParam>>, int, IViewData>(GetDcaViewData));
        }

        /// <summary>
        /// Builds the network-audio channel page. The names come from entries 16..31 of the input
        /// and output lists. The meters come from level slots 16..31 of the input and output
        /// meters. Example: Dante channel 0 takes its name from InputSource[16] and its meter from
        /// InMeter.LevelValue[16]. Both lists need at least 32 entries and both meters at least 32
        /// levels. Otherwise an index exception is thrown.
        /// </summary>
        private static DanteChnViewData GetDanteChnViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            // A new view object is built on every call, and the four arrays below replace whatever
            // the constructor set up. The page therefore never sees values left from an earlier
            // call.
            DanteChnViewData danteChnViewData = new DanteChnViewData();
            // Both meters are single objects stored at index 0 of their lists. The input and
            // output strips and the meter page read the same two keys. Here only the level slots
            // above the 16 local channels are used.
            Meter inMeter = dspParamDic["InMeter"][0] as Meter;
            Meter outMeter = dspParamDic["OutMeter3"][0] as Meter;
            // The arrays are sized by MaxDanteChannelCount, but only the first 16 slots are
            // filled.
            danteChnViewData.DanteInChanName = new NotifyValue<string>[BasicConfig.MaxDanteChannelCount];
            danteChnViewData.DanteOutChanName = new NotifyValue<string>[BasicConfig.MaxDanteChannelCount];
            danteChnViewData.InMeterValues = new NotifyValue<float>[BasicConfig.MaxDanteChannelCount];
            danteChnViewData.OutMeterValues = new NotifyValue<float>[BasicConfig.MaxDanteChannelCount];
            // i is the Dante channel number, and i + 16 is its position in the names and meters.
            // Example: i = 15 reads InputSource[31], Output[31], and level slot 31 of each meter.
            for (int i = 0; i < 16; i++)
            {
                danteChnViewData.DanteInChanName[i] = (dspParamDic["InputSource"][i + 16] as Inputter).Alias;
                danteChnViewData.DanteOutChanName[i] = (dspParamDic["Output"][i + 16] as Outputter).Alias;
                danteChnViewData.InMeterValues[i] = inMeter.LevelValue[i + 16];
                danteChnViewData.OutMeterValues[i] = outMeter.LevelValue[i + 16];
            }
            return danteChnViewData;
        }

        /// <summary>
        /// Builds one 16x16 page of the full matrix. CurOutIndex and CurInIndex select the page, as
        /// output/input number divided by 16. The method is not registered in the builder map,
        /// which uses the Dante 16x16 variant for this type.
        /// </summary>
        private static MatrixMixerViewData GetMatrixMixerViewData(Dictionary<string, List<BaseParam>> dspParamDic, MatrixParm matrixParm, List<int> visiLists)
        {
            // CurInIndex and CurOutIndex are page numbers, not channel numbers. Page 0 covers
            // channels 0..15 and page 1 covers channels 16..31, before the last-page slide below
            // moves the window.
            int curInIndex = matrixParm.CurInIndex;
            int curOutIndex = matrixParm.CurOutIndex;
            MatrixMixerViewData matrixMixerViewData = new MatrixMixerViewData();
            Mixer allMixer;
            // Dante 1616 modules keep the main routing matrix under a different key. Every builder
            // below that reads the main mixer makes the same choice.
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                allMixer = (Mixer)dspParamDic["D1616AllMixer"][0];
            }
            else
            {
                allMixer = (Mixer)dspParamDic["AllMixer"][0];
            }
            // The AFC mixer and the auto mixer are read only for the external strips filled after
            // the page loop. Their columns 0..2 and their ChanList feed ExtMixer[0..3].
            Mixer afcMixer = (Mixer)dspParamDic["INAFCMixer"][0];
            AutoMixer autoMixer = (AutoMixer)dspParamDic["AutoMixer"][0];
            // The counts and both whole matrices are handed over as they are. The view can
            // therefore reach any crosspoint, not only the 16x16 window copied below.
            matrixMixerViewData.InputNum.Value = allMixer.InNum.Value;
            matrixMixerViewData.OutputNum.Value = allMixer.OutNum.Value;
            matrixMixerViewData.MixMatrixValues = allMixer.MixMatrix;
            matrixMixerViewData.MixMatrixGain = allMixer.InputGain;
            // Slots 0..2 are placeholders that are never bypassed. Only slot 3 follows a real
            // bypass, the auto mixer's.
            matrixMixerViewData.ExtBypass[0] = new NotifyValue<bool>(isChanged: false);
            matrixMixerViewData.ExtBypass[1] = new NotifyValue<bool>(isChanged: false);
            matrixMixerViewData.ExtBypass[2] = new NotifyValue<bool>(isChanged: false);
            matrixMixerViewData.ExtBypass[3] = autoMixer.ByPass;
            // The outer index of MixerValues and Gain is the output slot on the page, k % 16. Each
            // inner array is sized 21: 16 page inputs plus the five algorithm columns 16..20 that
            // are filled after the input loop.
            matrixMixerViewData.MixerValues = new NotifyValue<bool>[16][];
            matrixMixerViewData.Gain = new NotifyValue<short>[16][];
            matrixMixerViewData.VisiInIndexs = new NotifyValue<int>[16];
            matrixMixerViewData.VisiOutIndexs = new NotifyValue<int>[16];
            // Four external strips of 34 slots each. Strips 0..2 take AFC-mixer columns 0..2 and
            // strip 3 takes the auto-mix flags, so no source count may exceed 34.
            matrixMixerViewData.ExtMixer = new NotifyValue<bool>[4][];
            matrixMixerViewData.ExtMixer[0] = new NotifyValue<bool>[34];
            matrixMixerViewData.ExtMixer[1] = new NotifyValue<bool>[34];
            matrixMixerViewData.ExtMixer[2] = new NotifyValue<bool>[34];
            matrixMixerViewData.ExtMixer[3] = new NotifyValue<bool>[34];
            matrixMixerViewData.InputChanName = new NotifyValue<string>[16];
            matrixMixerViewData.OutputChanName = new NotifyValue<string>[16];
            matrixMixerViewData.DanteInChanName = new NotifyValue<string>[BasicConfig.MaxDanteChannelCount];
            matrixMixerViewData.DanteOutChanName = new NotifyValue<string>[BasicConfig.MaxDanteChannelCount];
            // Dante names are read only when the lists hold at least 34 channels, so a local-only
            // device leaves these slots null.
            if (dspParamDic["InputSource"].Count >= 34)
            {
                for (int i = 0; i < 16; i++)
                {
                    // Entry i + 18 is taken here. Dante channel 0 is therefore InputSource[18] and
                    // channel 15 is InputSource[33], the last entry that the 34-entry check above
                    // guarantees.
                    matrixMixerViewData.DanteInChanName[i] = (dspParamDic["InputSource"][i + 18] as Inputter).Alias;
                }
            }
            if (dspParamDic["Output"].Count >= 34)
            {
                for (int j = 0; j < 16; j++)
                {
                    // Outputs use the same offset of 18. Example: Dante output 5 is named from
                    // Output[23].
                    matrixMixerViewData.DanteOutChanName[j] = (dspParamDic["Output"][j + 18] as Outputter).Alias;
                }
            }
            // k is an absolute output number on the current page, and k % 16 is its slot in the
            // view arrays. The slot is taken from k, not from the slid outIndex, so slots 0..15
            // are always filled in order.
            for (int k = 16 * curOutIndex; k < 16 * (curOutIndex + 1); k++)
            {
                // On the last page the window slides back so that it ends on the last real output
                // instead of running past it. Example: OutNum = 20 gives (20 - 1) / 16 = 1. On
                // page 1, k runs 16..31 and the shift is 16 - 20 % 16 = 12. The window therefore
                // maps to outputs 4..19, shown one-based as 5..20.
                int outIndex = ((curOutIndex >= (allMixer.OutNum.Value - 1) / 16) ? (k - (16 - allMixer.OutNum.Value % 16)) : k);
                // The name is read at the slid index. On a slid last page, slot 0 may therefore
                // show an output that also appeared on the previous page. Example: OutNum 20 on
                // page 1 shows outputs 4..19 in slots 0..15.
                matrixMixerViewData.OutputChanName[k % 16] = (dspParamDic["Output"][outIndex] as Outputter).Alias;
                // Visible indexes are one-based for display.
                matrixMixerViewData.VisiOutIndexs[k % 16] = new NotifyValue<int>(outIndex + 1);
                // A new row is allocated for every output slot on each call. Columns 0..15 are
                // filled in the input loop and columns 16..20 right after it.
                matrixMixerViewData.MixerValues[k % 16] = new NotifyValue<bool>[21];
                matrixMixerViewData.Gain[k % 16] = new NotifyValue<short>[21];
                for (int l = 16 * curInIndex; l < 16 * (curInIndex + 1); l++)
                {
                    // Inputs use the same last-page slide as the outputs above, based on InNum.
                    int inIndex = ((curInIndex >= (allMixer.InNum.Value - 1) / 16) ? (l - (16 - allMixer.InNum.Value % 16)) : l);
                    matrixMixerViewData.VisiInIndexs[l % 16] = new NotifyValue<int>(inIndex + 1);
                    // Rows 0..15 are the local inputs and take their names straight from the input
                    // list at the same index.
                    if (inIndex < 16)
                    {
                        matrixMixerViewData.InputChanName[l % 16] = (dspParamDic["InputSource"][inIndex] as Inputter).Alias;
                    }
                    else if (inIndex >= 16 && inIndex < 21)
                    {
                        // Rows 16..20 carry fixed labels instead of list names. Row 20 gets an
                        // empty string, so its column header is blank.
                        switch (inIndex)
                        {
                            case 16:
                                matrixMixerViewData.InputChanName[l % 16] = new NotifyValue<string>("AFC");
                                break;
                            case 17:
                                matrixMixerViewData.InputChanName[l % 16] = new NotifyValue<string>("ANS");
                                break;
                            case 18:
                                matrixMixerViewData.InputChanName[l % 16] = new NotifyValue<string>("AEC");
                                break;
                            case 19:
                                matrixMixerViewData.InputChanName[l % 16] = new NotifyValue<string>("AM");
                                break;
                            case 20:
                                matrixMixerViewData.InputChanName[l % 16] = new NotifyValue<string>("");
                                break;
                        }
                    }
                    else
                    {
                        // Rows above the five algorithm rows map back to the input list with an
                        // offset of 5. Example: matrix row 21 is InputSource[16]. A non-Inputter
                        // entry leaves the name unset instead of throwing.
                        Inputter inputter = dspParamDic["InputSource"][inIndex - 5] as Inputter;
                        if (inputter != null)
                        {
                            matrixMixerViewData.InputChanName[l % 16] = inputter.Alias;
                        }
                    }
                    // The main mixer is indexed [source row, output column]. The view cell [k %
                    // 16][l % 16] therefore reads the crosspoint from input inIndex to output
                    // outIndex.
                    if (inIndex < 16)
                    {
                        matrixMixerViewData.MixerValues[k % 16][l % 16] = allMixer.MixMatrix[inIndex, outIndex];
                        matrixMixerViewData.Gain[k % 16][l % 16] = allMixer.InputGain[inIndex, outIndex];
                    }
                    else
                    {
                        matrixMixerViewData.MixerValues[k % 16][l % 16] = allMixer.MixMatrix[inIndex, outIndex];
                        matrixMixerViewData.Gain[k % 16][l % 16] = allMixer.InputGain[inIndex, outIndex];
                    }
                }
                // Columns 16..20 of each row hold the algorithm returns for the current page
                // index. They are read at column curOutIndex, not at output outIndex.
                for (int m = 16; m < 21; m++)
                {
                    // Example: on output page 0, every row's columns 16..20 read MixMatrix[16..20,
                    // 0]. The same five values therefore repeat across all 16 output rows of the
                    // page.
                    matrixMixerViewData.MixerValues[k % 16][m] = allMixer.MixMatrix[m, curOutIndex];
                    matrixMixerViewData.Gain[k % 16][m] = allMixer.InputGain[m, curOutIndex];
                }
            }
            // Columns 0..2 of the AFC mixer feed the three external strips. Each strip has up to
            // 34 input slots.
            for (int row = 0; row < afcMixer.InputNum.Value; row++)
            {
                matrixMixerViewData.ExtMixer[0][row] = afcMixer.MixMatrix[row, 0];
                matrixMixerViewData.ExtMixer[1][row] = afcMixer.MixMatrix[row, 1];
                matrixMixerViewData.ExtMixer[2][row] = afcMixer.MixMatrix[row, 2];
            }
            // The fourth strip takes one AutoMix flag per auto-mixer channel. ChanList must
            // therefore hold no more than 34 entries or the write goes past the array.
            for (int chan = 0; chan < autoMixer.ChanList.Count; chan++)
            {
                matrixMixerViewData.ExtMixer[3][chan] = autoMixer.ChanList[chan].AutoMix;
            }
            // Rows 16 and 17 of the AFC mixer are copied explicitly into slots 16 and 17. This
            // also covers the case where InputNum is 16 or less and the loop above stops short of
            // them.
            matrixMixerViewData.ExtMixer[0][16] = afcMixer.MixMatrix[16, 0];
            matrixMixerViewData.ExtMixer[1][16] = afcMixer.MixMatrix[16, 1];
            matrixMixerViewData.ExtMixer[2][16] = afcMixer.MixMatrix[16, 2];
            matrixMixerViewData.ExtMixer[0][17] = afcMixer.MixMatrix[17, 0];
            matrixMixerViewData.ExtMixer[1][17] = afcMixer.MixMatrix[17, 1];
            matrixMixerViewData.ExtMixer[2][17] = afcMixer.MixMatrix[17, 2];
            return matrixMixerViewData;
        }

        /// <summary>
        /// Looks up the builder registered for the view type and runs it against the live device's
        /// parameter set. Only entries registered with a builder that takes just the parameter
        /// dictionary fit this overload, because the delegate is cast to that exact Func signature.
        /// </summary>
        public static IViewData GetViewData(Type t)
        {
            // The caller must pass a type that was registered with the one-argument builder shape.
            // For any other registered type, the "as" cast gives a null delegate and invoking it
            // throws NullReferenceException.
            if (ViewDataFuncDic.ContainsKey(t))
            {
                Func<Dictionary<string, List<BaseParam>>, IViewData> func = ViewDataFuncDic[t] as Func<Dictionary<string, List<BaseParam>>, IViewData>;
                // The parameter set is taken from DevManager.CurrentVertex at the moment of the
                // call, and nothing is cached. Each call therefore reflects the device that is
                // current then.
                return func(DevManager.CurrentVertex.DspParamDic);
            }
            // An unregistered type gives null here, so every caller of these overloads must handle
            // a null view.
            return null;
        }

        /// <summary>
        /// Uses "as", so a type registered with a different signature gives null rather than an
        /// exception.
        /// </summary>
        public static IViewData GetViewData(Type t, int ch)
        {
            if (ViewDataFuncDic.ContainsKey(t))
            {
                Func<Dictionary<string, List<BaseParam>>, int, IViewData> func = ViewDataFuncDic[t] as Func<Dictionary<string, List<BaseParam>>, int, IViewData>;
                // The null check keeps a mismatched signature quiet. Callers cannot tell an
                // unregistered type from one registered with another shape, because both give
                // null.
                if (func != null)
                    return func(DevManager.CurrentVertex.DspParamDic, ch);
            }
            return null;
        }

        /// <summary>
        /// The last argument is not used. The direct cast throws InvalidCastException when the type
        /// was registered with a signature other than (dic, int, EViewType).
        /// </summary>
        public static IViewData GetViewData(Type t, int ch, EViewType inOrOut, int rerver)
        {
            if (ViewDataFuncDic.ContainsKey(t))
            {
                Func<Dictionary<string, List<BaseParam>>, int, EViewType, IViewData> func = (Func<Dictionary<string, List<BaseParam>>, int, EViewType, IViewData>)ViewDataFuncDic[t];
                // inOrOut reaches the builder unchanged. The per-channel builders use it both to
                // choose the name list and to decide which list length guards the read.
                return func(DevManager.CurrentVertex.DspParamDic, ch, inOrOut);
            }
            return null;
        }

        /// <summary>
        /// Serves the paged matrix views. Returns null when the type is not registered or was
        /// registered with another signature.
        /// </summary>
        public static IViewData GetViewData(Type t, MatrixParm matrixParm, List<int> vInts)
        {
            if (ViewDataFuncDic.ContainsKey(t))
            {
                Func<Dictionary<string, List<BaseParam>>, MatrixParm, List<int>, IViewData> func = ViewDataFuncDic[t] as Func<Dictionary<string, List<BaseParam>>, MatrixParm, List<int>, IViewData>;
                if (func != null)
                    return func(DevManager.CurrentVertex.DspParamDic, matrixParm, vInts);
            }
            return null;
        }



        /// <summary>
        /// The GetBackUpViewData overloads build the same view data from the backup dictionary kept
        /// by ParamResetService instead of the connected device. This lets a screen show or restore
        /// the saved values.
        /// </summary>
        public static T GetBackUpViewData<T>() where T : class, IViewData, new()
        {
            return GetViewData<T>(ParamResetService.DspParamBackupDic);
        }

        /// <summary>
        /// Channel variant for types registered as (dic, ch), such as the input and output strips.
        /// chanNumber is the list index that the builder reads from the backup set.
        /// </summary>
        public static T GetBackUpViewData<T>(int chanNumber) where T : class, IViewData, new()
        {
            return GetViewData<T>(ParamResetService.DspParamBackupDic, chanNumber);
        }

        /// <summary>
        /// The trailing 0 fills the unused parameter of the private overload.
        /// </summary>
        public static T GetBackUpViewData<T>(int chanNumber, EViewType inOrOut) where T : class, IViewData, new()
        {
            // The backup set goes through the same builders as the live set. It therefore has to
            // hold the same keys and list lengths as a device parameter set, or the builder
            // throws.
            return GetViewData<T>(ParamResetService.DspParamBackupDic, chanNumber, inOrOut, 0);
        }

        /// <summary>
        /// Does the same lookup as the public one-argument overload, but on the dictionary passed
        /// in, and converts the result to T. The class, IViewData and new() constraints on T are
        /// not used in the body.
        /// </summary>
        private static T GetViewData<T>(Dictionary<string, List<BaseParam>> dspParamDic) where T : class, IViewData, new()
        {
            var type = typeof(T);
            if (ViewDataFuncDic.ContainsKey(type))
            {
                var func = ViewDataFuncDic[type] as Func<Dictionary<string, List<BaseParam>>, IViewData>;
                // For a T registered with another builder shape, func is null and this call throws
                // NullReferenceException. "as T" gives null only when the builder's object is not
                // a T.
                return func(dspParamDic) as T;
            }
            return null;
        }

        private static T GetViewData<T>(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber) where T : class, IViewData, new()
        {
            var type = typeof(T);
            if (ViewDataFuncDic.ContainsKey(type))
            {
                var func = ViewDataFuncDic[type] as Func<Dictionary<string, List<BaseParam>>, int, IViewData>;
                // Same behaviour as the overload above for a mismatched T: a null delegate call
                // throws rather than returning null.
                return func(dspParamDic, chanNumber) as T;
            }
            return null;
        }

        /// <summary>
        /// The direct cast throws when T was registered with another signature. The "as T"
        /// conversion gives null if the builder returns a different type.
        /// </summary>
        private static T GetViewData<T>(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber, EViewType inOrOut, int rer) where T : class, IViewData, new()
        {
            var type = typeof(T);
            if (ViewDataFuncDic.ContainsKey(type))
            {
                var func = (Func<Dictionary<string, List<BaseParam>>, int, EViewType, IViewData>)ViewDataFuncDic[type];
                // The trailing rer argument never reaches the builder. Builders registered with
                // this shape see only the dictionary, the channel and the side.
                return func(dspParamDic, chanNumber, inOrOut) as T;
            }
            return null;
        }

        /// <summary>
        /// Builders taking two channel numbers would be matched here. When the type is not in the
        /// map at all, it writes to the console and returns null.
        /// </summary>
        public static IViewData GetViewData(Type t, int ch, int och)
        {
            if (ViewDataFuncDic.ContainsKey(t))
            {
                // The "as" cast means a registered type of any other shape falls through to the
                // final null return, and no console message is written.
                Func<Dictionary<string, List<BaseParam>>, int, int, IViewData> func = ViewDataFuncDic[t] as Func<Dictionary<string, List<BaseParam>>, int, int, IViewData>;
                if (func != null)
                    return func(DevManager.CurrentVertex.DspParamDic, ch, och);
            }
            else
            {
                Console.WriteLine("not null .........");
            }
            return null;
        }

        /// <summary>
        /// Builds one input strip: meter, gain, mute, processing bypass flags and the row of matrix
        /// crosspoints for that input. chanNumber must be a valid index in every per-channel list
        /// read here, or an index exception is thrown.
        /// </summary>
        private static InputViewData GetInputViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber)
        {
            // The Inputter provides name, gain, sensitivity, mute, tip and phantom values. The
            // processing blocks below provide only their bypass flags, and the meter provides one
            // level slot.
            Inputter inputter = dspParamDic["InputSource"][chanNumber] as Inputter;
            Meter meter = dspParamDic["InMeter"][0] as Meter;
            Mixer allMixer;
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                allMixer = (Mixer)dspParamDic["D1616AllMixer"][0];
            }
            else
            {
                allMixer = (Mixer)dspParamDic["AllMixer"][0];
            }
            // Every processing list is indexed by the same chanNumber. Input n therefore uses
            // Expander[n], INPEQ5[n], OUTPEQ31[n], AGC[n] and Compress[n], and each list must
            // reach index n.
            Expander expander = dspParamDic["Expander"][chanNumber] as Expander;
            Equalizer_P equalizer_P = dspParamDic["INPEQ5"][chanNumber] as Equalizer_P;
            Equalizer_G equalizer_G = dspParamDic["OUTPEQ31"][chanNumber] as Equalizer_G;
            AGC agc = dspParamDic["AGC"][chanNumber] as AGC;
            Compress compress = dspParamDic["Compress"][chanNumber] as Compress;
            // The strip's EQ bypass follows whichever equaliser the graphic-EQ screen is currently
            // bound to. When that screen is set to inputs, the graphic EQ's bypass is shown.
            // Otherwise the parametric EQ's bypass is shown.
            bool geqShowsInputs = false;
            // When no view is registered under "GeqViewData", geqShowsInputs stays false and the
            // strip shows the parametric EQ's bypass.
            if (ViewCollection.BaseMainViewDic.ContainsKey("GeqViewData"))
            {
                geqShowsInputs = ViewCollection.BaseMainViewDic["GeqViewData"].InOrOut == EViewType.Input;
            }
            InputViewData inputViewData = new InputViewData
            {
                MeterValue = meter.LevelValue[chanNumber],
                ChanName = inputter.Alias,
                ChanGain = inputter.ChanGain,
                Sensitivity = inputter.Sensitivity,
                DisSensitivity = inputter.DisSensitivity,
                IsPreMeter = inputter.IsPre,
                ChanNumber = chanNumber,
                Mute = inputter.Mute,
                ShowTip = inputter.ShowTip,
                ExpanderBypass = expander.Bypass,
                EqualizerBypass = (geqShowsInputs ? equalizer_G.ByPassAll : equalizer_P.ByPassAll),
                AgcBypass = agc.Bypass,
                CommpressBypass = compress.Bypass,
                Phant = inputter.Phant
            };
            // Only the first 23 of the 24 slots are filled, so Mix[23] stays null. The input sits
            // in the matrix row, with outputs as the columns.
            inputViewData.Mix = new NotifyValue<bool>[24];
            // Length - 1 is 23, so i runs 0..22 and the mixer row needs at least 23 output
            // columns. Example: input 2 gives Mix[5] = MixMatrix[2, 5], the crosspoint from input
            // 2 to output 5.
            for (int i = 0; i < inputViewData.Mix.Length - 1; i++)
            {
                inputViewData.Mix[i] = allMixer.MixMatrix[chanNumber, i];
            }
            return inputViewData;
        }

        /// <summary>
        /// Builds one output strip. Here the output sits in the matrix column, unlike the input
        /// strip.
        /// </summary>
        private static OutputViewData GetOutputViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber)
        {
            // The output list and each output-side block are indexed by chanNumber. Output n uses
            // Delay[n], XOVER[n] and Limiter[n], and takes its EQ objects from the same INPEQ5 and
            // OUTPEQ31 lists the input strip reads, at index n.
            Outputter outputter = dspParamDic["Output"][chanNumber] as Outputter;
            Meter meter = dspParamDic["OutMeter3"][0] as Meter;
            Mixer allMixer;
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                allMixer = (Mixer)dspParamDic["D1616AllMixer"][0];
            }
            else
            {
                allMixer = (Mixer)dspParamDic["AllMixer"][0];
            }
            Delay delay = dspParamDic["Delay"][chanNumber] as Delay;
            Equalizer_P equalizer_P = dspParamDic["INPEQ5"][chanNumber] as Equalizer_P;
            Equalizer_G equalizer_G = dspParamDic["OUTPEQ31"][chanNumber] as Equalizer_G;
            XOVER xover = dspParamDic["XOVER"][chanNumber] as XOVER;
            Limiter limiter = dspParamDic["Limiter"][chanNumber] as Limiter;
            // The EQ bypass flag is chosen the other way round from the input strip. When the EQ
            // screen shows outputs, the parametric EQ's bypass is used. Otherwise the graphic EQ's
            // bypass is used.
            bool eqShowsOutputs = false;
            // With no view registered under "EqViewData", eqShowsOutputs stays false and the strip
            // shows the graphic EQ's bypass.
            if (ViewCollection.BaseMainViewDic.ContainsKey("EqViewData"))
            {
                eqShowsOutputs = ViewCollection.BaseMainViewDic["EqViewData"].InOrOut == EViewType.Output;
            }
            OutputViewData outputViewData = new OutputViewData
            {
                MeterValue = meter.LevelValue[chanNumber],
                ChanName = outputter.Alias,
                ChanGain = outputter.ChanGain,
                Sensitivity = outputter.Sensitivity,
                IsPreMeter = outputter.IsPre,
                ChanNumber = chanNumber,
                ValidChanGain = outputter.ValidChanGain,
                Mute = outputter.Mute,
                ShowTip = outputter.ShowTip,
                Delay_bypass = delay.ByPass,
                Equalizer_bypass = (eqShowsOutputs ? equalizer_P.ByPassAll : equalizer_G.ByPassAll),
                Xover_bypass = xover.ByPass,
                Invert_disable = outputter.Invert,
                Limit_bypass = limiter.Bypass
            };
            // Copies the 32 per-slot record flags one by one into the view's own array, rather
            // than sharing the array.
            for (int i = 0; i < 32; i++)
            {
                outputViewData.RecordEnabled[i] = outputter.RecordEnabled[i];
            }
            outputViewData.RecordValued = outputter.RecordValued;
            outputViewData.Mix = new NotifyValue<bool>[24];
            // Mix[j] is MixMatrix[j, chanNumber], so inputs 0..22 feed this output's column.
            // Example: output 4 gives Mix[1] from crosspoint [1, 4]. Slot 23 is left null, as on
            // the input strip.
            for (int j = 0; j < outputViewData.Mix.Length - 1; j++)
            {
                outputViewData.Mix[j] = allMixer.MixMatrix[j, chanNumber];
            }
            return outputViewData;
        }

        /// <summary>
        /// Builds the input-source panel. It covers polarity, phantom power, sensitivity, the
        /// signal generator and the two router entries that pick the meter source and the output
        /// source.
        /// </summary>
        private static InputSourceViewData GetInputSourceViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber, EViewType inOrOut)
        {
            Inputter inputter = dspParamDic["InputSource"][chanNumber] as Inputter;
            // Signal generators exist only for channels 0..15. Higher channels get a fresh default
            // GEN, so the generator controls show defaults that are not tied to the device.
            GEN gen = ((chanNumber <= 15) ? (dspParamDic["GEN"][chanNumber] as GEN) : new GEN());
            // The input router is a single object at index 0. Its RouterOuterArray must hold at
            // least chanNumber + MaxChannelCount + 1 entries for every channel that reaches the
            // router reads below.
            Router router = (Router)dspParamDic["InRouter"][0];
            NotifyValue<int> meterRefInRouterValue;
            NotifyValue<int> outputRefInRouterValue;
            // On a Dante 1616 module the router covers only the 16 local inputs, so Dante inputs
            // get detached values. The second router entry sits MaxChannelCount places after the
            // first. Example: with MaxChannelCount = 16, channel 3 uses entries 3 and 19.
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                // Only local inputs 0..15 read the router on a Dante 1616 module. A higher channel
                // gets two new NotifyValue objects, so the controls on the panel are not connected
                // to any router entry.
                if (chanNumber < 16)
                {
                    meterRefInRouterValue = router.RouterOuterArray[chanNumber];
                    outputRefInRouterValue = router.RouterOuterArray[chanNumber + BasicConfig.MaxChannelCount];
                }
                else
                {
                    meterRefInRouterValue = new NotifyValue<int>();
                    outputRefInRouterValue = new NotifyValue<int>();
                }
            }
            else
            {
                // Other modules index the router directly for every channel, with no check on
                // chanNumber.
                meterRefInRouterValue = router.RouterOuterArray[chanNumber];
                outputRefInRouterValue = router.RouterOuterArray[chanNumber + BasicConfig.MaxChannelCount];
            }
            return new InputSourceViewData
            {
                Invert = inputter.Invert,
                Phant = inputter.Phant,
                Mute = inputter.Mute,
                Sensitivity = inputter.Sensitivity,
                DisSensitivity = inputter.DisSensitivity,
                GLevel = gen.SignalGenAttr.Level,
                GFreq = gen.SignalGenAttr.Freq,
                GAvail = gen.Avail,
                GType = gen.SignalGenType,
                MeterRefInRouterValue = meterRefInRouterValue,
                OutputRefInRouterValue = outputRefInRouterValue,
                ChanNumber = chanNumber,
                ChannelName = inputter.Alias
            };
        }

        /// <summary>
        /// Every per-channel processing builder below follows the same pattern. It returns a filled
        /// view only when both the processing list and the chosen side's channel list cover
        /// chanNumber. Otherwise it returns an empty view object instead of throwing.
        /// </summary>
        private static EqViewData GetEqViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber, EViewType inOrOut)
        {
            // The checks run before any read. Example: chanNumber 20 with 16 INPEQ5 entries fails
            // the first test and returns a blank EqViewData. Callers therefore always get an
            // object, never null.
            if (dspParamDic["INPEQ5"].Count > chanNumber && ((inOrOut == EViewType.Input && dspParamDic["InputSource"].Count > chanNumber) || (inOrOut == EViewType.Output && dspParamDic["Output"].Count > chanNumber)))
            {
                Equalizer_P eqParam = dspParamDic["INPEQ5"][chanNumber] as Equalizer_P;
                EqViewData eqViewData = new EqViewData
                {
                    EqParam = eqParam,
                    ChanNumber = chanNumber,
                    ChannelName = ((inOrOut == EViewType.Input) ? (dspParamDic["InputSource"][chanNumber] as Inputter).Alias : (dspParamDic["Output"][chanNumber] as Outputter).Alias)
                };
                return eqViewData;
            }
            return new EqViewData();
        }

        /// <summary>
        /// Besides the graphic EQ, this view carries the crossover for the same channel. It also
        /// wraps each band as a Filter that shares one bandwidth and is never bypassed, so the
        /// curve display can draw it.
        /// </summary>
        private static GeqViewData GetGeqViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber, EViewType inOrOut)
        {
            // The band count is not checked here. Only the OUTPEQ31 length and the chosen side's
            // list length decide whether the view is filled.
            if (dspParamDic["OUTPEQ31"].Count > chanNumber && ((inOrOut == EViewType.Input && dspParamDic["InputSource"].Count > chanNumber) || (inOrOut == EViewType.Output && dspParamDic["Output"].Count > chanNumber)))
            {
                Equalizer_G gEqParam = dspParamDic["OUTPEQ31"][chanNumber] as Equalizer_G;
                GeqViewData geqViewData = new GeqViewData
                {
                    GEqParam = gEqParam,
                    ChanNumber = chanNumber,
                    ChannelName = ((inOrOut == EViewType.Input) ? (dspParamDic["InputSource"][chanNumber] as Inputter).Alias : (dspParamDic["Output"][chanNumber] as Outputter).Alias)
                };
                // XOVER is read without the length check applied above, so it must have at least
                // as many entries as OUTPEQ31.
                geqViewData.XoverParam = (XOVER)dspParamDic["XOVER"][chanNumber];
                // One Filter is built per GEQGain entry, so the band count comes from the
                // equaliser itself. With n gains there are n filters, and filter i carries
                // GEQGain[i] with the shared Bandwidth as its QValue.
                for (int i = 0; i < gEqParam.GEQGain.Count; i++)
                {
                    Filter item = new Filter
                    {
                        ChnnIndex = chanNumber,
                        Gain = gEqParam.GEQGain[i],
                        QValue = gEqParam.Bandwidth,
                        ByPass = { Value = false }
                    };
                    geqViewData.GeqFilter.Add(item);
                }
                return geqViewData;
            }
            return new GeqViewData();
        }

        /// <summary>
        /// Follows the shared guard pattern. Because the read uses "as", a non-Expander entry at
        /// chanNumber gives a filled view whose ExpParam is null, not an exception.
        /// </summary>
        private static ExpanderViewData GetExpanderViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber, EViewType inOrOut)
        {
            if (dspParamDic["Expander"].Count > chanNumber && ((inOrOut == EViewType.Input && dspParamDic["InputSource"].Count > chanNumber) || (inOrOut == EViewType.Output && dspParamDic["Output"].Count > chanNumber)))
            {
                Expander expParam = dspParamDic["Expander"][chanNumber] as Expander;
                ExpanderViewData expanderViewData = new ExpanderViewData
                {
                    ExpParam = expParam,
                    ChanNumber = chanNumber,
                    ChannelName = ((inOrOut == EViewType.Input) ? (dspParamDic["InputSource"][chanNumber] as Inputter).Alias : (dspParamDic["Output"][chanNumber] as Outputter).Alias)
                };
                return expanderViewData;
            }
            return new ExpanderViewData();
        }

        /// <summary>
        /// Follows the same guard. The Compress list length and the chosen side's list length
        /// decide between a filled view and an empty one.
        /// </summary>
        private static CompressViewData GetCompressViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber, EViewType inOrOut)
        {
            if (dspParamDic["Compress"].Count > chanNumber && ((inOrOut == EViewType.Input && dspParamDic["InputSource"].Count > chanNumber) || (inOrOut == EViewType.Output && dspParamDic["Output"].Count > chanNumber)))
            {
                Compress comParam = dspParamDic["Compress"][chanNumber] as Compress;
                CompressViewData compressViewData = new CompressViewData
                {
                    ComParam = comParam,
                    ChanNumber = chanNumber,
                    ChannelName = ((inOrOut == EViewType.Input) ? (dspParamDic["InputSource"][chanNumber] as Inputter).Alias : (dspParamDic["Output"][chanNumber] as Outputter).Alias)
                };
                return compressViewData;
            }
            return new CompressViewData();
        }

        /// <summary>
        /// Follows the same guard. An AGC list shorter than the channel list still yields an empty
        /// view rather than an index exception.
        /// </summary>
        private static AgcViewData GetAgcViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber, EViewType inOrOut)
        {
            if (dspParamDic["AGC"].Count > chanNumber && ((inOrOut == EViewType.Input && dspParamDic["InputSource"].Count > chanNumber) || (inOrOut == EViewType.Output && dspParamDic["Output"].Count > chanNumber)))
            {
                AGC agcParam = dspParamDic["AGC"][chanNumber] as AGC;
                AgcViewData agcViewData = new AgcViewData
                {
                    AgcParam = agcParam,
                    ChanNumber = chanNumber,
                    ChannelName = ((inOrOut == EViewType.Input) ? (dspParamDic["InputSource"][chanNumber] as Inputter).Alias : (dspParamDic["Output"][chanNumber] as Outputter).Alias)
                };
                return agcViewData;
            }
            return new AgcViewData();
        }

        /// <summary>
        /// Builds the compact all-channel mixer grid. View row k is an output bus, and view column
        /// l is a source. View columns 0..19 are matrix inputs 0..19. Column 20 is matrix input 21
        /// and column 21 is matrix input 23. Columns 22..25 are matrix inputs 25..28. View rows
        /// 0..15 are outputs 0..15, rows 16 and 17 are outputs 16 and 18, and rows 18..21 are
        /// outputs 20..23.
        /// </summary>
        private static AllMixerViewData GetAllMixerViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            AllMixerViewData allMixerViewData = new AllMixerViewData();
            Mixer allMixer;
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                allMixer = (Mixer)dspParamDic["D1616AllMixer"][0];
            }
            else
            {
                allMixer = (Mixer)dspParamDic["AllMixer"][0];
            }
            Mixer afcMixer = (Mixer)dspParamDic["INAFCMixer"][0];
            AutoMixer autoMixer = (AutoMixer)dspParamDic["AutoMixer"][0];
            // ExtBypass uses the same layout as the paged matrix: placeholders in slots 0..2 and
            // the auto mixer's bypass in slot 3.
            allMixerViewData.ExtBypass[0] = new NotifyValue<bool>(isChanged: false);
            allMixerViewData.ExtBypass[1] = new NotifyValue<bool>(isChanged: false);
            allMixerViewData.ExtBypass[2] = new NotifyValue<bool>(isChanged: false);
            allMixerViewData.ExtBypass[3] = autoMixer.ByPass;
            // Twenty-two view rows of 26 source columns each. The loops and explicit assignments
            // below give every row all 26 columns.
            allMixerViewData.MixerValues = new NotifyValue<bool>[22][];
            allMixerViewData.Gain = new NotifyValue<short>[22][];
            allMixerViewData.ExtMixer = new NotifyValue<bool>[4][];
            // The three AFC strips hold 18 slots each, for inputs 0..15 plus AFC-mixer rows 16 and
            // 17 written at the end. The auto-mix strip holds one slot per local input.
            allMixerViewData.ExtMixer[0] = new NotifyValue<bool>[18];
            allMixerViewData.ExtMixer[1] = new NotifyValue<bool>[18];
            allMixerViewData.ExtMixer[2] = new NotifyValue<bool>[18];
            allMixerViewData.ExtMixer[3] = new NotifyValue<bool>[16];
            allMixerViewData.InputChanName = new NotifyValue<string>[20];
            allMixerViewData.OutputChanName = new NotifyValue<string>[20];
            // The first 16 names come straight from the lists. View names 16..19 come from list
            // entries 20..23, skipping entries 16..19.
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                allMixerViewData.InputChanName[i] = (dspParamDic["InputSource"][i] as Inputter).Alias;
                allMixerViewData.OutputChanName[i] = (dspParamDic["Output"][i] as Outputter).Alias;
            }
            for (int j = 16; j < 20; j++)
            {
                allMixerViewData.InputChanName[j] = (dspParamDic["InputSource"][j + 4] as Inputter).Alias;
                allMixerViewData.OutputChanName[j] = (dspParamDic["Output"][j + 4] as Outputter).Alias;
            }
            // Rows 0..15 take the local outputs directly. View cell [k][l] reads matrix cell [l,
            // k], so the matrix is transposed into output-major order.
            for (int k = 0; k < 16; k++)
            {
                allMixerViewData.MixerValues[k] = new NotifyValue<bool>[26];
                allMixerViewData.Gain[k] = new NotifyValue<short>[26];
                for (int l = 0; l < 20; l++)
                {
                    allMixerViewData.MixerValues[k][l] = allMixer.MixMatrix[l, k];
                    allMixerViewData.Gain[k][l] = allMixer.InputGain[l, k];
                }
                // Source columns 22..25 read matrix inputs 25..28 (m + 3).
                for (int m = 22; m < 26; m++)
                {
                    allMixerViewData.MixerValues[k][m] = allMixer.MixMatrix[m + 3, k];
                    allMixerViewData.Gain[k][m] = allMixer.InputGain[m + 3, k];
                }
                // Column 21 is filled from matrix input 23 and column 20 from matrix input 21.
                // View column 20 never reads matrix input 20.
                allMixerViewData.MixerValues[k][21] = allMixer.MixMatrix[23, k];
                allMixerViewData.Gain[k][21] = allMixer.InputGain[23, k];
                allMixerViewData.MixerValues[k][20] = allMixer.MixMatrix[21, k];
                allMixerViewData.Gain[k][20] = allMixer.InputGain[21, k];
                // The external strips are filled in the same loop, one slot per local input k.
                // Strips 0..2 read AFC-mixer columns 0..2, and strip 3 reads auto-mixer channel k.
                allMixerViewData.ExtMixer[0][k] = afcMixer.MixMatrix[k, 0];
                allMixerViewData.ExtMixer[1][k] = afcMixer.MixMatrix[k, 1];
                allMixerViewData.ExtMixer[2][k] = afcMixer.MixMatrix[k, 2];
                allMixerViewData.ExtMixer[3][k] = autoMixer.ChanList[k].AutoMix;
            }
            allMixerViewData.MixerValues[16] = new NotifyValue<bool>[26];
            allMixerViewData.Gain[16] = new NotifyValue<short>[26];
            // Rows 16 and 17 read output columns 16 and 18 of the matrix.
            int index = 16;
            for (int n = 0; n < dspParamDic["Output"].Count; n++)
            {
                Outputter outputter = dspParamDic["Output"][n] as Outputter;
                if (outputter.Type.Value == 1)
                {
                    break;
                }
            }
            allMixerViewData.MixerValues[17] = new NotifyValue<bool>[26];
            allMixerViewData.Gain[17] = new NotifyValue<short>[26];
            int index2 = 18;
            for (int n = 0; n < dspParamDic["Output"].Count; n++)
            {
                Outputter outputter = dspParamDic["Output"][n] as Outputter;
                if (outputter.Type.Value == 2)
                {
                    break;
                }
            }
            // Rows 16 and 17 use the same source mapping as rows 0..15: sources 0..19 directly,
            // column 20 from source 21, column 21 from source 23, and columns 22..25 from sources
            // 25..28.
            for (int l = 0; l < 20; l++)
            {
                allMixerViewData.MixerValues[16][l] = allMixer.MixMatrix[l, index];
                allMixerViewData.Gain[16][l] = allMixer.InputGain[l, index];
                allMixerViewData.MixerValues[17][l] = allMixer.MixMatrix[l, index2];
                allMixerViewData.Gain[17][l] = allMixer.InputGain[l, index2];
            }
            allMixerViewData.MixerValues[16][21] = allMixer.MixMatrix[23, index];
            allMixerViewData.Gain[16][21] = allMixer.InputGain[23, index];
            allMixerViewData.MixerValues[17][21] = allMixer.MixMatrix[23, index2];
            allMixerViewData.Gain[17][21] = allMixer.InputGain[23, index2];
            allMixerViewData.MixerValues[17][20] = allMixer.MixMatrix[21, index2];
            allMixerViewData.Gain[17][20] = allMixer.InputGain[21, index2];
            allMixerViewData.MixerValues[16][20] = allMixer.MixMatrix[21, index];
            allMixerViewData.Gain[16][20] = allMixer.InputGain[21, index];
            for (int m = 22; m < 26; m++)
            {
                allMixerViewData.MixerValues[16][m] = allMixer.MixMatrix[m + 3, index];
                allMixerViewData.Gain[16][m] = allMixer.InputGain[m + 3, index];
                allMixerViewData.MixerValues[17][m] = allMixer.MixMatrix[m + 3, index2];
                allMixerViewData.Gain[17][m] = allMixer.InputGain[m + 3, index2];
            }
            // View rows 18..21 are outputs 20..23 (k + 2).
            for (int k = 18; k < 22; k++)
            {
                allMixerViewData.MixerValues[k] = new NotifyValue<bool>[26];
                allMixerViewData.Gain[k] = new NotifyValue<short>[26];
                for (int l = 0; l < 20; l++)
                {
                    allMixerViewData.MixerValues[k][l] = allMixer.MixMatrix[l, k + 2];
                    allMixerViewData.Gain[k][l] = allMixer.InputGain[l, k + 2];
                }
                for (int m = 22; m < 26; m++)
                {
                    allMixerViewData.MixerValues[k][m] = allMixer.MixMatrix[m + 3, k + 2];
                    allMixerViewData.Gain[k][m] = allMixer.InputGain[m + 3, k + 2];
                }
                allMixerViewData.MixerValues[k][21] = allMixer.MixMatrix[23, k + 2];
                allMixerViewData.Gain[k][21] = allMixer.InputGain[23, k + 2];
                allMixerViewData.MixerValues[k][20] = allMixer.MixMatrix[21, k + 2];
                allMixerViewData.Gain[k][20] = allMixer.InputGain[21, k + 2];
            }
            // Slots 16 and 17 of the three AFC strips read AFC-mixer rows 16 and 17, after the
            // per-output loop filled slots 0..15.
            allMixerViewData.ExtMixer[0][16] = afcMixer.MixMatrix[16, 0];
            allMixerViewData.ExtMixer[1][16] = afcMixer.MixMatrix[16, 1];
            allMixerViewData.ExtMixer[2][16] = afcMixer.MixMatrix[16, 2];
            allMixerViewData.ExtMixer[0][17] = afcMixer.MixMatrix[17, 0];
            allMixerViewData.ExtMixer[1][17] = afcMixer.MixMatrix[17, 1];
            allMixerViewData.ExtMixer[2][17] = afcMixer.MixMatrix[17, 2];
            return allMixerViewData;
        }

        /// <summary>
        /// Builds the output sensitivity panel for one channel. It also gathers the Tel flag of the
        /// first 16 outputs, so the panel can show all of them together. The output list therefore
        /// needs at least 16 entries.
        /// </summary>
        private static OutputSensitivityViewData GetOutputSensitivityViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber, EViewType inOrOut)
        {
            // Unlike the processing builders there is no length guard. chanNumber must index the
            // Output list, and the list must also hold the 16 entries read for TelValues.
            Outputter outputter = dspParamDic["Output"][chanNumber] as Outputter;
            OutputSensitivityViewData outputSensitivityViewData = new OutputSensitivityViewData
            {
                SensitivityValue = outputter.Sensitivity,
                MuteValue = outputter.Mute,
                TelValue = outputter.Tel,
                InvertValue = outputter.Invert,
                ChanNumber = chanNumber,
                ChannelName = (dspParamDic["Output"][chanNumber] as Outputter).Alias
            };
            outputSensitivityViewData.TelValues = new NotifyValue<bool>[16];
            // TelValues[i] is the Tel flag of output i, so the panel shows all 16 local outputs
            // whatever chanNumber is.
            for (int i = 0; i < 16; i++)
            {
                outputSensitivityViewData.TelValues[i] = (dspParamDic["Output"][i] as Outputter).Tel;
            }
            return outputSensitivityViewData;
        }

        private static DelayViewData GetDelayViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber, EViewType inOrOut)
        {
            // Follows the shared guard. The Delay entry at chanNumber is handed over as the whole
            // parameter object, so the page reads its fields directly.
            if (dspParamDic["Delay"].Count > chanNumber && ((inOrOut == EViewType.Input && dspParamDic["InputSource"].Count > chanNumber) || (inOrOut == EViewType.Output && dspParamDic["Output"].Count > chanNumber)))
            {
                return new DelayViewData
                {
                    DelayParam = (dspParamDic["Delay"][chanNumber] as Delay),
                    ChanNumber = chanNumber,
                    ChannelName = ((inOrOut == EViewType.Input) ? (dspParamDic["InputSource"][chanNumber] as Inputter).Alias : (dspParamDic["Output"][chanNumber] as Outputter).Alias)
                };
            }
            return new DelayViewData();
        }

        private static XoverViewData GetXoverViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber, EViewType inOrOut)
        {
            // Follows the shared guard. The GEQ page reads XOVER without this check, so XOVER
            // lengths matter for both pages.
            if (dspParamDic["XOVER"].Count > chanNumber && ((inOrOut == EViewType.Input && dspParamDic["InputSource"].Count > chanNumber) || (inOrOut == EViewType.Output && dspParamDic["Output"].Count > chanNumber)))
            {
                return new XoverViewData
                {
                    XoverParam = (dspParamDic["XOVER"][chanNumber] as XOVER),
                    ChanNumber = chanNumber,
                    ChannelName = ((inOrOut == EViewType.Input) ? (dspParamDic["InputSource"][chanNumber] as Inputter).Alias : (dspParamDic["Output"][chanNumber] as Outputter).Alias)
                };
            }
            return new XoverViewData();
        }

        private static LimiterViewData GetLimiterViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber, EViewType inOrOut)
        {
            // Follows the shared guard. The Limiter entry at chanNumber is handed over as a whole
            // parameter object.
            if (dspParamDic["Limiter"].Count > chanNumber && ((inOrOut == EViewType.Input && dspParamDic["InputSource"].Count > chanNumber) || (inOrOut == EViewType.Output && dspParamDic["Output"].Count > chanNumber)))
            {
                return new LimiterViewData
                {
                    LimParam = (dspParamDic["Limiter"][chanNumber] as Limiter),
                    ChanNumber = chanNumber,
                    ChannelName = ((inOrOut == EViewType.Input) ? (dspParamDic["InputSource"][chanNumber] as Inputter).Alias : (dspParamDic["Output"][chanNumber] as Outputter).Alias)
                };
            }
            return new LimiterViewData();
        }

        /// <summary>
        /// Builds the feedback-canceller routing page. The page shows which inputs feed the AFC
        /// (column 0 of the AFC mixer) and where its return goes. That return is row InMixerIndex
        /// of the main mixer. The page also shows related ducker, ANC and auto-mixer send flags.
        /// </summary>
        private static InAfcMixerViewData GetInAfcMixerViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            // The single AFC object at index 0 supplies InMixerIndex, the main-mixer row that
            // carries the AFC return. It also supplies the threshold, limiter, type and EQ values
            // shown on the page.
            AFC afc = dspParamDic["AFC"][0] as AFC;
            Mixer afcMixer = (Mixer)dspParamDic["INAFCMixer"][0];
            Mixer allMixer;
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                allMixer = (Mixer)dspParamDic["D1616AllMixer"][0];
            }
            else
            {
                allMixer = (Mixer)dspParamDic["AllMixer"][0];
            }
            InAfcMixerViewData inAfcMixerViewData = new InAfcMixerViewData
            {
                InputChanName = new NotifyValue<string>[BasicConfig.MaxChannelCount]
            };
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                inAfcMixerViewData.InputChanName[i] = (dspParamDic["InputSource"][i] as Inputter).Alias;
            }
            inAfcMixerViewData.MixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            inAfcMixerViewData.DanteMixerValues = new NotifyValue<bool>[BasicConfig.MaxDanteChannelCount];
            inAfcMixerViewData.DanteOutMixerValues = new NotifyValue<bool>[BasicConfig.MaxDanteChannelCount];
            inAfcMixerViewData.LocalOutMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            // The local input sends are AFC-mixer rows 0..15 in column 0. Column 0 is this page's
            // column, while ANS uses 1 and AEC uses 2 and 3.
            for (int j = 0; j < 16; j++)
            {
                inAfcMixerViewData.MixerValues[j] = afcMixer.MixMatrix[j, 0];
            }
            // A mixer with at least 34 inputs or outputs carries Dante channels at 16..31.
            // Otherwise the Dante arrays stay null.
            if (afcMixer.InputNum.Value >= 34)
            {
                // Row k lands in slot k - 16. Example: row 20 fills DanteMixerValues[4].
                for (int k = 16; k < 32; k++)
                {
                    inAfcMixerViewData.DanteMixerValues[k - 16] = afcMixer.MixMatrix[k, 0];
                }
            }
            if (allMixer.OutputNum.Value >= 34)
            {
                for (int l = 16; l < 32; l++)
                {
                    // The values are read along the AFC return row. Example: with InMixerIndex 16,
                    // slot 0 is crosspoint [16, 16] and slot 15 is [16, 31].
                    inAfcMixerViewData.DanteOutMixerValues[l - 16] = allMixer.MixMatrix[afc.InMixerIndex.Value, l];
                }
            }
            for (int m = 0; m < 16; m++)
            {
                // The local outputs come from the same return row, at columns 0..15.
                inAfcMixerViewData.LocalOutMixerValues[m] = allMixer.MixMatrix[afc.InMixerIndex.Value, m];
            }
            Console.WriteLine($"inafc.InMixerIndex.Value=={afc.InMixerIndex.Value}");
            // Row 17 of the AFC mixer is read as the SPL send for this column. The ANS and AEC
            // pages read the same row in their own columns.
            inAfcMixerViewData.SplMixerValues = afcMixer.MixMatrix[17, 0];
            // Row 16 in column 0 is stored as the ducker send. The ANS and AEC pages read row 16
            // in their own columns.
            inAfcMixerViewData.DuckerMixerValues = afcMixer.MixMatrix[16, 0];
            Router router = (Router)dspParamDic["InAGCRouter"][0];
            Mixer duckerMixer = (Mixer)dspParamDic["INDuckerMixer"][0];
            AutoMixer autoMixer = (AutoMixer)dspParamDic["AutoMixer"][0];
            inAfcMixerViewData.InAncMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            inAfcMixerViewData.InAutoMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            inAfcMixerViewData.DanteInAutoMixerValues = new NotifyValue<bool>[BasicConfig.MaxDanteChannelCount];
            inAfcMixerViewData.InDuckerMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            // Router entries 48 and 65 are the ones the ducker and ANC pages also use. All of
            // these pages therefore share the same two router values.
            inAfcMixerViewData.InDuckerrouter = router.RouterOuterArray[48];
            inAfcMixerViewData.InAnCrouter = router.RouterOuterArray[65];
            // INDuckerMixer column 0 is the ducker send and column 1 is the ANC send. The ducker
            // and ANC pages read the same two columns.
            for (int n = 0; n < BasicConfig.MaxChannelCount; n++)
            {
                inAfcMixerViewData.InAncMixerValues[n] = duckerMixer.MixMatrix[n, 1];
                inAfcMixerViewData.InDuckerMixerValues[n] = duckerMixer.MixMatrix[n, 0];
                // The auto-mix flags come from the first MaxChannelCount auto-mixer channels, so
                // ChanList must hold at least that many entries.
                inAfcMixerViewData.InAutoMixerValues[n] = autoMixer.ChanList[n].AutoMix;
            }
            // The Dante auto-mix flags need at least 32 channels. Channel i + 16 fills slot i, and
            // a shorter list leaves the array of nulls.
            if (autoMixer.ChanList.Count >= 32)
            {
                for (int i = 0; i < 16; i++)
                {
                    inAfcMixerViewData.DanteInAutoMixerValues[i] = autoMixer.ChanList[i + 16].AutoMix;
                }
            }
            // The USB record output is matrix output 32 on a layout with Dante outputs, and output
            // 16 otherwise.
            if (allMixer.OutputNum.Value >= 34)
            {
                inAfcMixerViewData.UsbMixerValue = allMixer.MixMatrix[afc.InMixerIndex.Value, 32];
            }
            else
            {
                inAfcMixerViewData.UsbMixerValue = allMixer.MixMatrix[afc.InMixerIndex.Value, 16];
            }
            inAfcMixerViewData.ByPass = autoMixer.ByPass;
            // EQFilter is cleared and then refilled, so it holds exactly the first EQNum filters
            // of the AFC.
            inAfcMixerViewData.EQFilter.Clear();
            inAfcMixerViewData.Threshold = afc.Threshold;
            inAfcMixerViewData.Limiter = afc.Limiter;
            inAfcMixerViewData.AfcType = afc.AFCType;
            // Only the first EQNum filters are shown. EQNum must not exceed the number of filters
            // in the AFC parameter list.
            for (int i = 0; i < afc.EQNum.Value; i++)
            {
                inAfcMixerViewData.EQFilter.Add(afc.EQFilter[i]);
            }
            return inAfcMixerViewData;
        }

        /// <summary>
        /// Same layout as the AFC page, but for the noise suppressor. It uses column 1 of the AFC
        /// mixer and the ANS return row given by its own InMixerIndex.
        /// </summary>
        private static InAnsMixerViewData GetInAnsMixerViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            Mixer afcMixer = (Mixer)dspParamDic["INAFCMixer"][0];
            Mixer allMixer;
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                allMixer = (Mixer)dspParamDic["D1616AllMixer"][0];
            }
            else
            {
                allMixer = (Mixer)dspParamDic["AllMixer"][0];
            }
            // The single ANS object at index 0 supplies only ANSLevel and InMixerIndex.
            // InMixerIndex names the main-mixer row read for the local, Dante and USB output
            // sends.
            ANS ans = (ANS)dspParamDic["InANS"][0];
            InAnsMixerViewData inAnsMixerViewData = new InAnsMixerViewData
            {
                DanteMixerValues = new NotifyValue<bool>[BasicConfig.MaxDanteChannelCount],
                DanteOutMixerValues = new NotifyValue<bool>[BasicConfig.MaxDanteChannelCount],
                InputChanName = new NotifyValue<string>[BasicConfig.MaxChannelCount],
                AnsLevel = ans.ANSLevel
            };
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                inAnsMixerViewData.InputChanName[i] = (dspParamDic["InputSource"][i] as Inputter).Alias;
            }
            inAnsMixerViewData.MixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            for (int j = 0; j < 16; j++)
            {
                // The local input sends are AFC-mixer rows 0..15 in column 1.
                inAnsMixerViewData.MixerValues[j] = afcMixer.MixMatrix[j, 1];
            }
            inAnsMixerViewData.LocalOutMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            for (int k = 0; k < 16; k++)
            {
                // Example: with InMixerIndex 17, LocalOutMixerValues[3] is crosspoint [17, 3].
                inAnsMixerViewData.LocalOutMixerValues[k] = allMixer.MixMatrix[ans.InMixerIndex.Value, k];
            }
            if (afcMixer.InputNum.Value >= 34)
            {
                for (int l = 16; l < 32; l++)
                {
                    inAnsMixerViewData.DanteMixerValues[l - 16] = afcMixer.MixMatrix[l, 1];
                }
            }
            // Dante outputs and the USB record column depend on the same 34-output check as on the
            // AFC page. The USB value is read at column 32 here and at column 16 otherwise.
            if (allMixer.OutputNum.Value >= 34)
            {
                for (int m = 16; m < 32; m++)
                {
                    inAnsMixerViewData.DanteOutMixerValues[m - 16] = allMixer.MixMatrix[ans.InMixerIndex.Value, m];
                }
                inAnsMixerViewData.UsbMixerValue = allMixer.MixMatrix[ans.InMixerIndex.Value, 32];
            }
            else
            {
                inAnsMixerViewData.UsbMixerValue = allMixer.MixMatrix[ans.InMixerIndex.Value, 16];
            }
            // Rows 17 and 16 of column 1 give the SPL and ducker sends. This matches the row use
            // of the AFC page.
            inAnsMixerViewData.SplMixerValues = afcMixer.MixMatrix[17, 1];
            inAnsMixerViewData.DuckerMixerValues = afcMixer.MixMatrix[16, 1];
            Router router = (Router)dspParamDic["InAGCRouter"][0];
            Mixer duckerMixer = (Mixer)dspParamDic["INDuckerMixer"][0];
            AutoMixer autoMixer = (AutoMixer)dspParamDic["AutoMixer"][0];
            inAnsMixerViewData.InAncMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            inAnsMixerViewData.InAutoMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            inAnsMixerViewData.InDuckerMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            inAnsMixerViewData.DanteInAutoMixerValues = new NotifyValue<bool>[BasicConfig.MaxDanteChannelCount];
            // These are the same router entries 48 and 65 that the AFC, AEC, ducker and ANC pages
            // use.
            inAnsMixerViewData.InDuckerrouter = router.RouterOuterArray[48];
            inAnsMixerViewData.InAnCrouter = router.RouterOuterArray[65];
            for (int n = 0; n < BasicConfig.MaxChannelCount; n++)
            {
                inAnsMixerViewData.InAncMixerValues[n] = duckerMixer.MixMatrix[n, 1];
                inAnsMixerViewData.InDuckerMixerValues[n] = duckerMixer.MixMatrix[n, 0];
                inAnsMixerViewData.InAutoMixerValues[n] = autoMixer.ChanList[n].AutoMix;
            }
            if (autoMixer.ChanList.Count >= 32)
            {
                for (int i = 0; i < 16; i++)
                {
                    inAnsMixerViewData.DanteInAutoMixerValues[i] = autoMixer.ChanList[i + 16].AutoMix;
                }
            }
            inAnsMixerViewData.ByPass = autoMixer.ByPass;
            return inAnsMixerViewData;
        }

        /// <summary>
        /// Builds the echo-canceller page. Column 2 of the AFC mixer holds the local reference
        /// sends and column 3 holds the remote sends. The AEC return row in the main mixer is given
        /// by its InMixerIndex.
        /// </summary>
        private static AecViewData GetAecViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            // The AEC page reads the AFC mixer, the AGC-side router, the ducker mixer and the auto
            // mixer, each from index 0. It reads the AEC object for levels and its return row.
            Mixer afcMixer = (Mixer)dspParamDic["INAFCMixer"][0];
            Router router = (Router)dspParamDic["InAGCRouter"][0];
            Mixer duckerMixer = (Mixer)dspParamDic["INDuckerMixer"][0];
            AutoMixer autoMixer = (AutoMixer)dspParamDic["AutoMixer"][0];
            Mixer allMixer;
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                allMixer = (Mixer)dspParamDic["D1616AllMixer"][0];
            }
            else
            {
                allMixer = (Mixer)dspParamDic["AllMixer"][0];
            }
            AEC aec = (AEC)dspParamDic["AEC"][0];
            // Router entries 48 and 65 are the ducker and ANC entries also used by the AFC and ANS
            // pages.
            AecViewData aecViewData = new AecViewData
            {
                AecLevel = aec.AECLevel,
                AecNsLevel = aec.AECNsLevel,
                InDuckerrouter = router.RouterOuterArray[48],
                InAnCrouter = router.RouterOuterArray[65],
                DanteMixerValues = new NotifyValue<bool>[BasicConfig.MaxDanteChannelCount],
                DanteOutMixerValues = new NotifyValue<bool>[BasicConfig.MaxDanteChannelCount],
                DanteRemoteMixerValues = new NotifyValue<bool>[BasicConfig.MaxDanteChannelCount],
                InputChanName = new NotifyValue<string>[BasicConfig.MaxChannelCount],
                LocalOutMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount]
            };
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                aecViewData.InputChanName[i] = (dspParamDic["InputSource"][i] as Inputter).Alias;
            }
            // Both Dante send arrays need the AFC mixer to have at least 34 inputs. Rows 16..31
            // fill slots 0..15, with column 2 for the local side and column 3 for the remote side.
            if (afcMixer.InputNum.Value >= 34)
            {
                for (int j = 16; j < 32; j++)
                {
                    aecViewData.DanteMixerValues[j - 16] = afcMixer.MixMatrix[j, 2];
                }
                for (int k = 16; k < 32; k++)
                {
                    aecViewData.DanteRemoteMixerValues[k - 16] = afcMixer.MixMatrix[k, 3];
                }
            }
            for (int l = 0; l < 16; l++)
            {
                aecViewData.LocalOutMixerValues[l] = allMixer.MixMatrix[aec.InMixerIndex.Value, l];
            }
            // The USB column and the Dante outputs follow the same 34-output check as on the other
            // algorithm pages.
            if (allMixer.OutputNum.Value >= 34)
            {
                aecViewData.UsbMixerValue = allMixer.MixMatrix[aec.InMixerIndex.Value, 32];
                for (int m = 16; m < 32; m++)
                {
                    aecViewData.DanteOutMixerValues[m - 16] = allMixer.MixMatrix[aec.InMixerIndex.Value, m];
                }
            }
            else
            {
                aecViewData.UsbMixerValue = allMixer.MixMatrix[aec.InMixerIndex.Value, 16];
            }
            // LocalMixerValues has 3 extra slots. Slot 16 is AFC-mixer row 16 in column 2. The
            // last two slots are rows MaxChannelCount and MaxChannelCount + 1 in column 3.
            // Example: with 16 channels, slots 17 and 18 read rows 16 and 17 of column 3.
            aecViewData.LocalMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount + 3];
            aecViewData.RemoteMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount + 1];
            aecViewData.ExtMixerValues[0] = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            aecViewData.ExtMixerValues[1] = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            aecViewData.ExtMixerValues[2] = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            // This page has three external strips. Slot 0 follows the auto mixer's bypass and the
            // other two are never bypassed.
            aecViewData.ExtBypass = new NotifyValue<bool>[3];
            aecViewData.ExtBypass[1] = new NotifyValue<bool>(isChanged: false);
            aecViewData.ExtBypass[2] = new NotifyValue<bool>(isChanged: false);
            aecViewData.ExtBypass[0] = autoMixer.ByPass;
            // The loop fills slots 0..MaxChannelCount-1 from column 2. With 16 channels it fills
            // slots 0..15, and the next line fills slot 16.
            for (int n = 0; n < BasicConfig.MaxChannelCount; n++)
            {
                aecViewData.LocalMixerValues[n] = afcMixer.MixMatrix[n, 2];
            }
            aecViewData.LocalMixerValues[16] = afcMixer.MixMatrix[16, 2];
            aecViewData.LocalMixerValues[BasicConfig.MaxChannelCount + 1] = afcMixer.MixMatrix[BasicConfig.MaxChannelCount, 3];
            aecViewData.LocalMixerValues[BasicConfig.MaxChannelCount + 2] = afcMixer.MixMatrix[BasicConfig.MaxChannelCount + 1, 3];
            aecViewData.InAutoMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            aecViewData.DanteInAutoMixerValues = new NotifyValue<bool>[BasicConfig.MaxDanteChannelCount];
            // RemoteMixerValues[i] is row i of column 3, so local input i's remote send sits in
            // the same slot as its local send in column 2.
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                aecViewData.RemoteMixerValues[i] = afcMixer.MixMatrix[i, 3];
                aecViewData.InAutoMixerValues[i] = autoMixer.ChanList[i].AutoMix;
            }
            // The extra remote slot reads row MaxChannelCount + 2 of column 3. With 16 channels
            // that is row 18.
            aecViewData.RemoteMixerValues[BasicConfig.MaxChannelCount] = afcMixer.MixMatrix[BasicConfig.MaxChannelCount + 2, 3];
            // ExtMixerValues[0] holds the auto-mix flags, [1] the ducker sends from column 0, and
            // [2] the ANC sends from column 1, one slot per local input.
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                aecViewData.ExtMixerValues[2][i] = duckerMixer.MixMatrix[i, 1];
                aecViewData.ExtMixerValues[1][i] = duckerMixer.MixMatrix[i, 0];
                aecViewData.ExtMixerValues[0][i] = autoMixer.ChanList[i].AutoMix;
            }
            // Rows 16 and 17 of column 2 give the ducker and SPL sends, the same rows that the AFC
            // and ANS pages read in their own columns.
            aecViewData.DuckerMixerValues = afcMixer.MixMatrix[16, 2];
            aecViewData.SplMixerValues = afcMixer.MixMatrix[17, 2];
            if (autoMixer.ChanList.Count >= 32)
            {
                for (int i = 0; i < 16; i++)
                {
                    aecViewData.DanteInAutoMixerValues[i] = autoMixer.ChanList[i + 16].AutoMix;
                }
            }
            return aecViewData;
        }

        /// <summary>
        /// Builds the ANC page. It uses INDuckerMixer column 1, AFC-mixer row 17 and main-mixer row
        /// 20. The ducker page uses column 0, row 16 and row 19.
        /// </summary>
        private static AncViewData GetAncViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            // The ANC page reads the ANC object, the AGC-side router, the ducker mixer, the
            // ducker, the AFC mixer and the main mixer. Each is taken from index 0.
            ANC anc = (ANC)dspParamDic["InANC"][0];
            Router router = (Router)dspParamDic["InAGCRouter"][0];
            Mixer duckerMixer = (Mixer)dspParamDic["INDuckerMixer"][0];
            Ducker ducker = (Ducker)dspParamDic["InDucker"][0];
            Mixer afcMixer = (Mixer)dspParamDic["INAFCMixer"][0];
            Mixer allMixer;
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                allMixer = (Mixer)dspParamDic["D1616AllMixer"][0];
            }
            else
            {
                allMixer = (Mixer)dspParamDic["AllMixer"][0];
            }
            // Sized by the module's input count rather than MaxChannelCount. The ducker mixer must
            // have at least that many rows.
            NotifyValue<bool>[] mixerValues = new NotifyValue<bool>[BasicConfig.ModuleInfo.InChnnNum];
            NotifyValue<short>[] mixerGains = new NotifyValue<short>[BasicConfig.ModuleInfo.InChnnNum];
            for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
            {
                mixerValues[i] = duckerMixer.MixMatrix[i, 1];
                mixerGains[i] = duckerMixer.InputGain[i, 1];
            }
            // Slots 0..15 are the local outputs. Slots 16 and 17 read output columns 16 and 18.
            NotifyValue<bool>[] outputMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount + 2];
            for (int j = 0; j < BasicConfig.MaxChannelCount; j++)
            {
                outputMixerValues[j] = allMixer.MixMatrix[20, j];
            }
            outputMixerValues[16] = allMixer.MixMatrix[20, 16];
            outputMixerValues[17] = allMixer.MixMatrix[20, 18];

            // RouterValue is entry 65, and AfcValue and AnsValue are row 17 of AFC-mixer columns 0
            // and 1. DuckerThresHold is taken from the ducker parameters, not from the ANC object.
            var ancViewData = new AncViewData
            {
                AncParam = anc,
                RouterValue = router.RouterOuterArray[65],
                AfcValue = afcMixer.MixMatrix[17, 0],
                AnsValue = afcMixer.MixMatrix[17, 1],
                DuckerThresHold = ducker.ThresHold,
                MixerValues = mixerValues,
                MixerGains = mixerGains,
                OutputMixerValues = outputMixerValues,
                AutoMixerSplRouter = (Router)dspParamDic["InDuckerRouter"][0],
                InputChanName = new NotifyValue<string>[BasicConfig.MaxChannelCount]
            };
            for (int k = 0; k < BasicConfig.MaxChannelCount; k++)
            {
                ancViewData.InputChanName[k] = (dspParamDic["InputSource"][k] as Inputter).Alias;
            }
            return ancViewData;
        }

        /// <summary>
        /// Builds the ducker page. Its send list is sized by the ducker mixer's own input count.
        /// </summary>
        private static DuckerViewData GetDuckerViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            Ducker ducker = (Ducker)dspParamDic["InDucker"][0];
            Router router = (Router)dspParamDic["InAGCRouter"][0];
            Mixer duckerMixer = (Mixer)dspParamDic["INDuckerMixer"][0];
            Mixer afcMixer = (Mixer)dspParamDic["INAFCMixer"][0];
            Mixer allMixer;
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                allMixer = (Mixer)dspParamDic["D1616AllMixer"][0];
            }
            else
            {
                allMixer = (Mixer)dspParamDic["AllMixer"][0];
            }
            // This array is sized by duckerMixer.InputNum. The ANC page sizes its array by
            // ModuleInfo.InChnnNum, so the two lengths can differ.
            NotifyValue<bool>[] mixerValues = new NotifyValue<bool>[duckerMixer.InputNum.Value];
            NotifyValue<short>[] mixerGains = new NotifyValue<short>[duckerMixer.InputNum.Value];
            for (int i = 0; i < duckerMixer.InputNum.Value; i++)
            {
                mixerValues[i] = duckerMixer.MixMatrix[i, 0];
                mixerGains[i] = duckerMixer.InputGain[i, 0];
            }
            // The output slot layout matches the ANC page: slots 0..15 are local outputs, and
            // slots 16 and 17 are columns 16 and 18. Here they are read along row 19.
            NotifyValue<bool>[] outputMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount + 2];
            for (int j = 0; j < BasicConfig.MaxChannelCount; j++)
            {
                outputMixerValues[j] = allMixer.MixMatrix[19, j];
            }
            outputMixerValues[16] = allMixer.MixMatrix[19, 16];
            outputMixerValues[17] = allMixer.MixMatrix[19, 18];

            // Router entry 48 and AFC-mixer row 16 here mirror entry 65 and row 17 on the ANC
            // page.
            var duckerViewData = new DuckerViewData
            {
                DuckerParam = ducker,
                RouterValue = router.RouterOuterArray[48],
                AfcValue = afcMixer.MixMatrix[16, 0],
                AnsValue = afcMixer.MixMatrix[16, 1],
                MixerGains = mixerGains,
                MixerValues = mixerValues,
                OutputMixerValues = outputMixerValues,
                AutoMixerDuckerRouter = (Router)dspParamDic["InDuckerRouter"][0],
                InputChanName = new NotifyValue<string>[BasicConfig.MaxChannelCount]
            };
            for (int k = 0; k < BasicConfig.MaxChannelCount; k++)
            {
                duckerViewData.InputChanName[k] = (dspParamDic["InputSource"][k] as Inputter).Alias;
            }
            return duckerViewData;
        }

        /// <summary>
        /// Builds the auto-mixer page. Any exception while reading the parameters gives an empty
        /// view instead of propagating, so a short or partly loaded parameter set shows a blank
        /// page.
        /// </summary>
        private static AutoMixerViewData GetAutoMixerViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            // These three lookups sit outside the try block. A missing key or a failed cast here
            // still throws to the caller; only the reads inside the block fall back to an empty
            // view.
            AutoMixer autoMixer = (AutoMixer)dspParamDic["AutoMixer"][0];
            Mixer afcMixer = (Mixer)dspParamDic["INAFCMixer"][0];
            Mixer allMixer;
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                allMixer = (Mixer)dspParamDic["D1616AllMixer"][0];
            }
            else
            {
                allMixer = (Mixer)dspParamDic["AllMixer"][0];
            }
            try
            {
                NotifyValue<bool>[] outputMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount + 2];
                for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
                {
                    // Slots 0..MaxChannelCount-1 read the auto-mixer return row at InMixerIndex,
                    // across the local outputs.
                    outputMixerValues[i] = allMixer.MixMatrix[autoMixer.InMixerIndex.Value, i];
                }
                // With Dante outputs, slot 16 is USB output 32 and slot 17 is output 19 of the
                // auto-mixer return row. Without Dante outputs, both slots read fixed row 19 at
                // outputs 16 and 18 instead of the InMixerIndex row.
                if (allMixer.OutputNum.Value >= 34)
                {
                    outputMixerValues[16] = allMixer.MixMatrix[autoMixer.InMixerIndex.Value, 32];
                    outputMixerValues[17] = allMixer.MixMatrix[autoMixer.InMixerIndex.Value, 19];
                }
                else
                {
                    outputMixerValues[16] = allMixer.MixMatrix[19, 16];
                    outputMixerValues[17] = allMixer.MixMatrix[19, 18];
                }
                var autoMixerViewData = new AutoMixerViewData
                {
                    AutoMixerParam = autoMixer,
                    AfcValue = afcMixer.MixMatrix[16, 0],
                    AnsValue = afcMixer.MixMatrix[16, 1],
                    AutoMixerDuckerRouter = (Router)dspParamDic["InDuckerRouter"][0],
                    OutputMixerValues = outputMixerValues,
                    DanteOutMixerValues = new NotifyValue<bool>[BasicConfig.MaxDanteChannelCount]
                };
                // The Dante output sends use the same 34-output check and the same return row.
                // Output m fills slot m - 16.
                if (allMixer.OutputNum.Value >= 34)
                {
                    for (int j = 16; j < 32; j++)
                    {
                        autoMixerViewData.DanteOutMixerValues[j - 16] = allMixer.MixMatrix[autoMixer.InMixerIndex.Value, j];
                    }
                }
                // Both name arrays are replaced here. The Dante names stay null unless the input
                // list holds at least 34 entries.
                autoMixerViewData.InputChanName = new NotifyValue<string>[BasicConfig.MaxChannelCount];
                autoMixerViewData.DanteInputChanName = new NotifyValue<string>[BasicConfig.MaxDanteChannelCount];
                for (int k = 0; k < BasicConfig.MaxChannelCount; k++)
                {
                    autoMixerViewData.InputChanName[k] = (dspParamDic["InputSource"][k] as Inputter).Alias;
                }
                // The Dante input names here come from list entries 16..31. The Dante channel page
                // reads entries 18..33 instead.
                if (dspParamDic["InputSource"].Count >= 34)
                {
                    for (int l = 0; l < 16; l++)
                    {
                        autoMixerViewData.DanteInputChanName[l] = (dspParamDic["InputSource"][l + 16] as Inputter).Alias;
                    }
                }
                return autoMixerViewData;
            }
            catch (Exception)
            {
                return new AutoMixerViewData();
            }
        }

        private static AnsViewData GetAnsViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            Mixer allMixer;
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                allMixer = (Mixer)dspParamDic["D1616AllMixer"][0];
            }
            else
            {
                allMixer = (Mixer)dspParamDic["AllMixer"][0];
            }
            // The page is given the whole main mixer and the local input names, and nothing else.
            AnsViewData ansViewData = new AnsViewData
            {
                MixParam = allMixer
            };
            ansViewData.InputChanName = new NotifyValue<string>[BasicConfig.MaxChannelCount];
            // One name per local channel. The input list must hold at least MaxChannelCount
            // entries.
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                ansViewData.InputChanName[i] = (dspParamDic["InputSource"][i] as Inputter).Alias;
            }
            return ansViewData;
        }

        private static MeterViewData GetMeterViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            MeterViewData meterViewData = new MeterViewData();
            Meter inMeter = dspParamDic["InMeter"][0] as Meter;
            Meter outMeter = dspParamDic["OutMeter3"][0] as Meter;
            // Only the ShowValue flags are taken. Level slots are read by the strip and Dante
            // builders, not here.
            meterViewData.ShowInText = inMeter.ShowValue;
            meterViewData.ShowOutText = outMeter.ShowValue;
            return meterViewData;
        }

        /// <summary>
        /// USB recording uses the outputs after the local ones: index 16, or 32 on a Dante 1616
        /// module. The next index is the second record channel, whose gain is shown as Chan2Gain.
        /// </summary>
        private static UsbViewData GetUsbViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            // The record output index is 16, or 32 on a Dante 1616 module, and the second record
            // channel is the next entry. The Output list must reach index + 1.
            int index = 16;
            Mixer allMixer;
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                allMixer = (Mixer)dspParamDic["D1616AllMixer"][0];
                index = 32;
            }
            else
            {
                allMixer = (Mixer)dspParamDic["AllMixer"][0];
            }
            // Record state comes from the first record output. Only ChanGain is read from the
            // second.
            Outputter outputter = dspParamDic["Output"][index] as Outputter;
            Outputter outputter2 = dspParamDic["Output"][index + 1] as Outputter;
            UsbViewData usbViewData = new UsbViewData();
            // The 32 record-enable and mount-status flags are copied slot by slot, so both arrays
            // on the output need at least 32 entries.
            for (int i = 0; i < 32; i++)
            {
                usbViewData.RecordEnabled[i] = outputter.RecordEnabled[i];
                usbViewData.UsbMountstatus[i] = outputter.UsbMountstatus[i];
            }
            // All 24 slots are filled from matrix column 16, so the mixer needs at least 24 input
            // rows. The column stays 16 even when the Dante layout moves the record output to 32.
            usbViewData.Mix = new NotifyValue<bool>[24];
            for (int j = 0; j < usbViewData.Mix.Length; j++)
            {
                usbViewData.Mix[j] = allMixer.MixMatrix[j, 16];
            }
            usbViewData.RecordValued = outputter.RecordValued;
            usbViewData.ChanGain = outputter.ChanGain;
            usbViewData.Chan2Gain = outputter2.ChanGain;
            usbViewData.RecordName = outputter.RecFilename;
            usbViewData.Toltime = outputter.toltime;
            usbViewData.Stop = outputter.recstop;
            usbViewData.IsRecStart = outputter.IsRecStart;
            usbViewData.Rec = outputter.recstartpau;
            usbViewData.RecStatus = outputter.RecStatus;
            usbViewData.RecordTime = outputter.RecordTime;
            usbViewData.IsPlayListEmpty = outputter.IsPlayListEmpty;
            return usbViewData;
        }

        /// <summary>
        /// Playback uses inputs 16 and 17, or 32 and 33 on a Dante 1616 module, as its two
        /// channels. Transport state comes from the matching output entry.
        /// </summary>
        private static PlayViewData GetPlayViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            // Both indexes are 16, or 32 on a Dante 1616 module. The output that holds transport
            // state and the first play input share that index.
            int index = 16;
            int index2 = 16;
            Mixer allMixer;
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                allMixer = (Mixer)dspParamDic["D1616AllMixer"][0];
                index = 32;
                index2 = 32;
            }
            else
            {
                allMixer = (Mixer)dspParamDic["AllMixer"][0];
            }
            Outputter outputter = dspParamDic["Output"][index2] as Outputter;
            Inputter inputter = dspParamDic["InputSource"][index] as Inputter;
            // The second play input is the next entry. Example: on a Dante 1616 module, gains come
            // from InputSource[32] and InputSource[33].
            Inputter inputter2 = dspParamDic["InputSource"][index + 1] as Inputter;
            PlayViewData playViewData = new PlayViewData
            {
                ChanGain = inputter.ChanGain,
                Chan2Gain = inputter2.ChanGain,
                Mute = inputter.Mute,
                RecordValued = outputter.RecordValued
            };
            for (int i = 0; i < 32; i++)
            {
                playViewData.RecordEnabled[i] = outputter.RecordEnabled[i];
                playViewData.UsbMountstatus[i] = outputter.UsbMountstatus[i];
            }
            // Playback sends are read from matrix row 21 across all 24 outputs.
            playViewData.Mix = new NotifyValue<bool>[24];
            for (int j = 0; j < playViewData.Mix.Length; j++)
            {
                playViewData.Mix[j] = allMixer.MixMatrix[21, j];
            }
            // The transport fields come from the output entry, not from the play inputs.
            playViewData.Playpau = outputter.playpu;
            playViewData.Prebtn = outputter.pre;
            playViewData.Nextbtn = outputter.next;
            playViewData.Stopbtn = outputter.stop;
            playViewData.IsPlayListEmpty = outputter.IsPlayListEmpty;
            return playViewData;
        }

        /// <summary>
        /// Same record-state fields as the USB page without the mixer row. chanNumber and inOrOut
        /// are accepted only to fit the shared builder signature.
        /// </summary>
        private static UsbRecViewData GetUsbRecViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber, EViewType inOrOut)
        {
            int index = 16;
            Mixer allMixer;
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                allMixer = (Mixer)dspParamDic["D1616AllMixer"][0];
                index = 32;
            }
            else
            {
                allMixer = (Mixer)dspParamDic["AllMixer"][0];
            }
            UsbRecViewData usbRecViewData = new UsbRecViewData();
            // Uses the same output index as the USB page: 16, or 32 on a Dante 1616 module.
            Outputter outputter = dspParamDic["Output"][index] as Outputter;
            for (int i = 0; i < 32; i++)
            {
                usbRecViewData.RecordEnabled[i] = outputter.RecordEnabled[i];
                usbRecViewData.UsbMountstatus[i] = outputter.UsbMountstatus[i];
            }
            usbRecViewData.RecordValued = outputter.RecordValued;
            usbRecViewData.Toltime = outputter.toltime;
            usbRecViewData.RecordName = outputter.RecFilename;
            usbRecViewData.Stop = outputter.recstop;
            usbRecViewData.Rec = outputter.recstartpau;
            usbRecViewData.IsRecStart = outputter.IsRecStart;
            usbRecViewData.RecStatus = outputter.RecStatus;
            usbRecViewData.RecordTime = outputter.RecordTime;
            usbRecViewData.IsPlayListEmpty = outputter.IsPlayListEmpty;
            return usbRecViewData;
        }

        /// <summary>
        /// Same fields as the playback page without the mixer row. The extra parameters exist only
        /// to match the registered signature.
        /// </summary>
        private static PlayListViewData GetPlayListViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber, EViewType inOrOut)
        {
            int index = 16;
            int index2 = 16;
            Mixer allMixer;
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                allMixer = (Mixer)dspParamDic["D1616AllMixer"][0];
                index = 32;
                index2 = 32;
            }
            else
            {
                allMixer = (Mixer)dspParamDic["AllMixer"][0];
            }
            PlayListViewData playListViewData = new PlayListViewData();
            // Uses the same indexes as the playback page. Gains and mute come from the two play
            // inputs, and transport and record state from the output.
            Outputter outputter = dspParamDic["Output"][index2] as Outputter;
            Inputter inputter = dspParamDic["InputSource"][index] as Inputter;
            Inputter inputter2 = dspParamDic["InputSource"][index + 1] as Inputter;
            playListViewData.ChanGain = inputter.ChanGain;
            playListViewData.Chan2Gain = inputter2.ChanGain;
            playListViewData.Mute = inputter.Mute;
            playListViewData.RecordValued = outputter.RecordValued;
            for (int i = 0; i < 32; i++)
            {
                playListViewData.RecordEnabled[i] = outputter.RecordEnabled[i];
                playListViewData.UsbMountstatus[i] = outputter.UsbMountstatus[i];
            }
            playListViewData.Playpau = outputter.playpu;
            playListViewData.Prebtn = outputter.pre;
            playListViewData.Nextbtn = outputter.next;
            playListViewData.Stopbtn = outputter.stop;
            playListViewData.IsPlayListEmpty = outputter.IsPlayListEmpty;
            return playListViewData;
        }

        /// <summary>
        /// Builds a Dante output strip. It has the same fields as a local output strip, minus the
        /// meter and processing bypasses. The last Mix slot is left null.
        /// </summary>
        private static DanteOutViewData GetDanteOutViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber)
        {
            // chanNumber is used directly as the Output list index. Callers therefore pass the
            // output's position in the whole list, not a Dante channel number.
            Outputter outputter = dspParamDic["Output"][chanNumber] as Outputter;
            Mixer allMixer;
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                allMixer = (Mixer)dspParamDic["D1616AllMixer"][0];
            }
            else
            {
                allMixer = (Mixer)dspParamDic["AllMixer"][0];
            }
            DanteOutViewData danteOutViewData = new DanteOutViewData
            {
                ChanName = outputter.Alias,
                ChanGain = outputter.ChanGain,
                Sensitivity = outputter.Sensitivity,
                IsPreMeter = outputter.IsPre,
                ChanNumber = chanNumber,
                ValidChanGain = outputter.ValidChanGain,
                Mute = outputter.Mute,
                ShowTip = outputter.ShowTip,
                Invert_disable = outputter.Invert
            };
            // The record flags are copied slot by slot into the view's own array, as on the local
            // output strip.
            for (int i = 0; i < 32; i++)
            {
                danteOutViewData.RecordEnabled[i] = outputter.RecordEnabled[i];
            }
            danteOutViewData.RecordValued = outputter.RecordValued;
            danteOutViewData.Mix = new NotifyValue<bool>[24];
            // Twenty-three crosspoints, from inputs 0..22 into column chanNumber. The main mixer
            // must therefore have at least chanNumber + 1 output columns.
            for (int j = 0; j < danteOutViewData.Mix.Length - 1; j++)
            {
                danteOutViewData.Mix[j] = allMixer.MixMatrix[j, chanNumber];
            }
            return danteOutViewData;
        }


        /// <summary>
        /// Wraps the DCA entry at chanNumber with no bounds check, so chanNumber must index the DCA
        /// list. A non-DCAer entry gives a null DcAerParam.
        /// </summary>
        private static DcaViewData GetDcaViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber)
        {
            DCAer dcaer = dspParamDic["DCA"][chanNumber] as DCAer;
            var dca = new DcaViewData
            {
                DcAerParam = dcaer,
                ChanNumber = chanNumber
            };
            return dca;
        }

        /// <summary>
        /// The telephone input and output sit one place after chanNumber in their lists. The
        /// telephone's matrix row is chanNumber + 6, and its matrix column is chanNumber + 1.
        /// </summary>
        private static TelQicViewData GetTelQicViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber)
        {
            // Example: chanNumber 15 reads InputSource[16] and Output[16].
            Inputter inputter = dspParamDic["InputSource"][chanNumber + 1] as Inputter;
            Outputter outputter = dspParamDic["Output"][chanNumber + 1] as Outputter;
            Mixer allMixer;
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                allMixer = (Mixer)dspParamDic["D1616AllMixer"][0];
            }
            else
            {
                allMixer = (Mixer)dspParamDic["AllMixer"][0];
            }
            TelQicViewData telQicViewData = new TelQicViewData
            {
                inChanGain = inputter.ChanGain,
                outChanGain = outputter.ChanGain,
                InMute = inputter.Mute,
                OutMute = outputter.Mute,
                InMix = new NotifyValue<bool>[24],
                OutMix = new NotifyValue<bool>[24]
            };
            // Example: chanNumber 15 gives InMix[i] = MixMatrix[21, i], the row 21 across outputs
            // 0..22. OutMix[j] = MixMatrix[j, 16] covers inputs 0..22 into column 16.
            for (int i = 0; i < telQicViewData.InMix.Length - 1; i++)
            {
                telQicViewData.InMix[i] = allMixer.MixMatrix[chanNumber + 6, i];
            }
            for (int j = 0; j < telQicViewData.OutMix.Length - 1; j++)
            {
                telQicViewData.OutMix[j] = allMixer.MixMatrix[j, chanNumber + 1];
            }
            return telQicViewData;
        }

        /// <summary>
        /// Builds one 16x16 page plus three extra rows and columns 16..18 for playback and
        /// telephone. Unlike the older layout, the page maps straight to matrix indexes with no
        /// slide on the last page. Both lists must therefore reach 16 * (page + 1) entries.
        /// </summary>
        private static MatrixViewData GetMatrixViewData(Dictionary<string, List<BaseParam>> dspParamDic, MatrixParm matrixParm, List<int> vInts)
        {
            bool isDante1616 = BasicConfig.ModuleConfig.ModuleInfo.IsDante1616;
            int curInIndex = matrixParm.CurInIndex;
            int curOutIndex = matrixParm.CurOutIndex;
            var matrixViewData = new MatrixViewData();
            Mixer allMixer;
            if (isDante1616)
            {
                allMixer = (Mixer)dspParamDic["D1616AllMixer"][0];
            }
            else
            {
                allMixer = (Mixer)dspParamDic["AllMixer"][0];
            }
            Mixer afcMixer = (Mixer)dspParamDic["INAFCMixer"][0];
            AutoMixer autoMixer = (AutoMixer)dspParamDic["AutoMixer"][0];
            // AlgIndexValue[0] is the first algorithm row. AFC, ANS, AEC and AM follow in that
            // order, at +0, +1, +2 and +3. Example: a first row of 16 puts AM at 19.
            int algStart = allMixer.AlgIndexValue[0];
            int algEnd = allMixer.AlgIndexValue[1];
            matrixViewData.AfcIndex.Value = allMixer.AlgIndexValue[0];
            matrixViewData.AnsIndex.Value = allMixer.AlgIndexValue[0] + 1;
            matrixViewData.AecIndex.Value = allMixer.AlgIndexValue[0] + 2;
            matrixViewData.AmIndex.Value = allMixer.AlgIndexValue[0] + 3;
            // AlgIndex is taken from the AFC mixer, not the main mixer. The AFC mixer's
            // AlgIndexValue also places the two extra strip rows at the end.
            matrixViewData.AlgIndex.Value = afcMixer.AlgIndexValue[0];
            matrixViewData.InputNum.Value = allMixer.InNum.Value;
            matrixViewData.OutputNum.Value = allMixer.OutNum.Value;
            matrixViewData.MixMatrixValues = allMixer.MixMatrix;
            matrixViewData.MixMatrixGain = allMixer.InputGain;
            matrixViewData.ExtBypass[0] = new NotifyValue<bool>(isChanged: false);
            matrixViewData.ExtBypass[1] = new NotifyValue<bool>(isChanged: false);
            matrixViewData.ExtBypass[2] = new NotifyValue<bool>(isChanged: false);
            matrixViewData.ExtBypass[3] = autoMixer.ByPass;
            // Here the first index is the source row and the second is the output column, the
            // reverse of the MatrixMixer page.
            matrixViewData.MixerValues = new NotifyValue<bool>[19][];
            matrixViewData.Gain = new NotifyValue<short>[19][];
            matrixViewData.VisiInIndexs = new NotifyValue<int>[16];
            matrixViewData.VisiOutIndexs = new NotifyValue<int>[16];
            matrixViewData.ExtMixer = new NotifyValue<bool>[4][];
            matrixViewData.ExtMixer[0] = new NotifyValue<bool>[34];
            matrixViewData.ExtMixer[1] = new NotifyValue<bool>[34];
            matrixViewData.ExtMixer[2] = new NotifyValue<bool>[34];
            matrixViewData.ExtMixer[3] = new NotifyValue<bool>[34];
            matrixViewData.InputChanName = new NotifyValue<string>[19];
            matrixViewData.OutputChanName = new NotifyValue<string>[19];
            matrixViewData.UsbInValues = new NotifyValue<bool>[17];
            matrixViewData.UsbOutValues = new NotifyValue<bool>[16];
            matrixViewData.UsbInGain = new NotifyValue<short>[17];
            matrixViewData.UsbOutGain = new NotifyValue<short>[16];
            matrixViewData.DanteInChanName = new NotifyValue<string>[BasicConfig.MaxDanteChannelCount];
            matrixViewData.DanteOutChanName = new NotifyValue<string>[BasicConfig.MaxDanteChannelCount];
            // All 19 rows get 19 columns. The page loop fills cells 0..15 and the branches below
            // fill the rows and columns 16..18.
            for (int i = 0; i < 19; i++)
            {
                matrixViewData.MixerValues[i] = new NotifyValue<bool>[19];
                matrixViewData.Gain[i] = new NotifyValue<short>[19];
            }
            if (dspParamDic["InputSource"].Count >= 34)
            {
                for (int j = 0; j < 16; j++)
                {
                    matrixViewData.DanteInChanName[j] = (dspParamDic["InputSource"][j + 16] as Inputter).Alias;
                }
            }
            if (dspParamDic["Output"].Count >= 34)
            {
                for (int k = 0; k < 16; k++)
                {
                    // Dante output names come from output entries 1..16, while Dante input names
                    // come from input entries 16..31.
                    matrixViewData.DanteOutChanName[k] = (dspParamDic["Output"][k + 1] as Outputter).Alias;
                }
            }
            // Full name lists are built for every entry, whatever page is shown. Their lengths
            // follow the dictionary lists, not MaxChannelCount.
            matrixViewData.InputName = new NotifyValue<string>[dspParamDic["InputSource"].Count];
            for (int l = 0; l < dspParamDic["InputSource"].Count; l++)
            {
                matrixViewData.InputName[l] = (dspParamDic["InputSource"][l] as Inputter).Alias;
            }
            matrixViewData.OutputName = new NotifyValue<string>[dspParamDic["Output"].Count];
            for (int m = 0; m < dspParamDic["Output"].Count; m++)
            {
                matrixViewData.OutputName[m] = (dspParamDic["Output"][m] as Outputter).Alias;
            }
            // Both loops run over absolute indexes, and % 16 folds them onto page slots. Example:
            // on output page 1, output 20 lands in slot 4 and its header shows 21.
            for (int outIndex = 16 * curOutIndex; outIndex < 16 * (curOutIndex + 1); outIndex++)
            {
                matrixViewData.OutputChanName[outIndex % 16] = (dspParamDic["Output"][outIndex] as Outputter).Alias;
                matrixViewData.VisiOutIndexs[outIndex % 16] = new NotifyValue<int>(outIndex + 1);
                for (int inIndex = 16 * curInIndex; inIndex < 16 * (curInIndex + 1); inIndex++)
                {
                    matrixViewData.VisiInIndexs[inIndex % 16] = new NotifyValue<int>(inIndex + 1);
                    // Inputs above 15 are named from the list at their own index, so on this page
                    // algorithm rows show list names and get no fixed label.
                    if (inIndex < 16)
                    {
                        matrixViewData.InputChanName[inIndex % 16] = (dspParamDic["InputSource"][inIndex] as Inputter).Alias;
                    }
                    else
                    {
                        matrixViewData.InputChanName[inIndex % 16] = (dspParamDic["InputSource"][inIndex] as Inputter).Alias;
                    }
                    if (inIndex < 16)
                    {
                        matrixViewData.MixerValues[inIndex % 16][outIndex % 16] = allMixer.MixMatrix[inIndex, outIndex];
                        matrixViewData.Gain[inIndex % 16][outIndex % 16] = allMixer.InputGain[inIndex, outIndex];
                    }
                    else
                    {
                        matrixViewData.MixerValues[inIndex % 16][outIndex % 16] = allMixer.MixMatrix[inIndex, outIndex];
                        matrixViewData.Gain[inIndex % 16][outIndex % 16] = allMixer.InputGain[inIndex, outIndex];
                    }
                }
            }
            // Names 16..18 are fixed resource titles and are not read from the device.
            matrixViewData.InputChanName[16] = new NotifyValue<string>(Properties.Resources.PLAYTitle);
            matrixViewData.InputChanName[17] = new NotifyValue<string>(Properties.Resources.PLAYTitle);
            matrixViewData.InputChanName[18] = new NotifyValue<string>(Properties.Resources.TEL_Title);
            matrixViewData.OutputChanName[16] = new NotifyValue<string>(Properties.Resources.RECTitle);
            matrixViewData.OutputChanName[17] = new NotifyValue<string>(Properties.Resources.RECTitle);
            matrixViewData.OutputChanName[18] = new NotifyValue<string>(Properties.Resources.TEL_Title);
            // On a Dante 1616 module the play sources are matrix rows 32 and 33 and the record
            // outputs are columns 32 and 33. The telephone slot 18 reuses 33. The other layout
            // uses rows 21..23 and columns 16..18.
            if (isDante1616)
            {
                // Row 16 is source 32, and rows 17 and 18 both read source 33 across the current
                // output page.
                for (int outIndex = 16 * curOutIndex; outIndex < 16 * (curOutIndex + 1); outIndex++)
                {
                    matrixViewData.MixerValues[16][outIndex % 16] = allMixer.MixMatrix[32, outIndex];
                    matrixViewData.Gain[16][outIndex % 16] = allMixer.InputGain[32, outIndex];
                    matrixViewData.MixerValues[17][outIndex % 16] = allMixer.MixMatrix[33, outIndex];
                    matrixViewData.Gain[17][outIndex % 16] = allMixer.InputGain[33, outIndex];
                    matrixViewData.MixerValues[18][outIndex % 16] = allMixer.MixMatrix[33, outIndex];
                    matrixViewData.Gain[18][outIndex % 16] = allMixer.InputGain[33, outIndex];
                }
                // Columns 16..18 across the input page read outputs 32, 33 and 33. Example: input
                // page 0 cell [4][17] is crosspoint [4, 33].
                for (int inIndex = 16 * curInIndex; inIndex < 16 * (curInIndex + 1); inIndex++)
                {
                    matrixViewData.MixerValues[inIndex % 16][16] = allMixer.MixMatrix[inIndex, 32];
                    matrixViewData.Gain[inIndex % 16][16] = allMixer.InputGain[inIndex, 32];
                    matrixViewData.MixerValues[inIndex % 16][17] = allMixer.MixMatrix[inIndex, 33];
                    matrixViewData.Gain[inIndex % 16][17] = allMixer.InputGain[inIndex, 33];
                    matrixViewData.MixerValues[inIndex % 16][18] = allMixer.MixMatrix[inIndex, 33];
                    matrixViewData.Gain[inIndex % 16][18] = allMixer.InputGain[inIndex, 33];
                }
                // In the 3x3 corner, index 16 on either side maps to matrix index 32 and 17 or 18
                // maps to 33. Example: [16][18] is crosspoint [32, 33].
                matrixViewData.MixerValues[16][16] = allMixer.MixMatrix[32, 32];
                matrixViewData.Gain[16][16] = allMixer.InputGain[32, 32];
                matrixViewData.MixerValues[16][17] = allMixer.MixMatrix[32, 33];
                matrixViewData.Gain[16][17] = allMixer.InputGain[32, 33];
                matrixViewData.MixerValues[16][18] = allMixer.MixMatrix[32, 33];
                matrixViewData.Gain[16][18] = allMixer.InputGain[32, 33];
                matrixViewData.MixerValues[17][16] = allMixer.MixMatrix[33, 32];
                matrixViewData.Gain[17][16] = allMixer.InputGain[33, 32];
                matrixViewData.MixerValues[17][17] = allMixer.MixMatrix[33, 33];
                matrixViewData.Gain[17][17] = allMixer.InputGain[33, 33];
                matrixViewData.MixerValues[17][18] = allMixer.MixMatrix[33, 33];
                matrixViewData.Gain[17][18] = allMixer.InputGain[33, 33];
                matrixViewData.MixerValues[18][16] = allMixer.MixMatrix[33, 32];
                matrixViewData.Gain[18][16] = allMixer.InputGain[33, 32];
                matrixViewData.MixerValues[18][17] = allMixer.MixMatrix[33, 33];
                matrixViewData.Gain[18][17] = allMixer.InputGain[33, 33];
                matrixViewData.MixerValues[18][18] = allMixer.MixMatrix[33, 33];
                matrixViewData.Gain[18][18] = allMixer.InputGain[33, 33];
            }
            else
            {
                // Other modules use rows 21, 22 and 23 across the output page and columns 16, 17
                // and 18 across the input page.
                for (int outIndex = 16 * curOutIndex; outIndex < 16 * (curOutIndex + 1); outIndex++)
                {
                    matrixViewData.MixerValues[16][outIndex % 16] = allMixer.MixMatrix[21, outIndex];
                    matrixViewData.Gain[16][outIndex % 16] = allMixer.InputGain[21, outIndex];
                    matrixViewData.MixerValues[17][outIndex % 16] = allMixer.MixMatrix[22, outIndex];
                    matrixViewData.Gain[17][outIndex % 16] = allMixer.InputGain[22, outIndex];
                    matrixViewData.MixerValues[18][outIndex % 16] = allMixer.MixMatrix[23, outIndex];
                    matrixViewData.Gain[18][outIndex % 16] = allMixer.InputGain[23, outIndex];
                }
                for (int inIndex = 16 * curInIndex; inIndex < 16 * (curInIndex + 1); inIndex++)
                {
                    matrixViewData.MixerValues[inIndex % 16][16] = allMixer.MixMatrix[inIndex, 16];
                    matrixViewData.Gain[inIndex % 16][16] = allMixer.InputGain[inIndex, 16];
                    matrixViewData.MixerValues[inIndex % 16][17] = allMixer.MixMatrix[inIndex, 17];
                    matrixViewData.Gain[inIndex % 16][17] = allMixer.InputGain[inIndex, 17];
                    matrixViewData.MixerValues[inIndex % 16][18] = allMixer.MixMatrix[inIndex, 18];
                    matrixViewData.Gain[inIndex % 16][18] = allMixer.InputGain[inIndex, 18];
                }
                // Corner cell [r][c] reads crosspoint [r + 5, c]. Example: [17][18] is [22, 18].
                matrixViewData.MixerValues[16][16] = allMixer.MixMatrix[21, 16];
                matrixViewData.Gain[16][16] = allMixer.InputGain[21, 16];
                matrixViewData.MixerValues[17][16] = allMixer.MixMatrix[22, 16];
                matrixViewData.Gain[17][16] = allMixer.InputGain[22, 16];
                matrixViewData.MixerValues[18][16] = allMixer.MixMatrix[23, 16];
                matrixViewData.Gain[18][16] = allMixer.InputGain[23, 16];
                matrixViewData.MixerValues[16][17] = allMixer.MixMatrix[21, 17];
                matrixViewData.Gain[16][17] = allMixer.InputGain[21, 17];
                matrixViewData.MixerValues[17][17] = allMixer.MixMatrix[22, 17];
                matrixViewData.Gain[17][17] = allMixer.InputGain[22, 17];
                matrixViewData.MixerValues[18][17] = allMixer.MixMatrix[23, 17];
                matrixViewData.Gain[18][17] = allMixer.InputGain[23, 17];
                matrixViewData.MixerValues[16][18] = allMixer.MixMatrix[21, 18];
                matrixViewData.Gain[16][18] = allMixer.InputGain[21, 18];
                matrixViewData.MixerValues[17][18] = allMixer.MixMatrix[22, 18];
                matrixViewData.Gain[17][18] = allMixer.InputGain[22, 18];
                matrixViewData.MixerValues[18][18] = allMixer.MixMatrix[23, 18];
                matrixViewData.Gain[18][18] = allMixer.InputGain[23, 18];
            }
            // The AFC mixer's input count must not exceed 34, the size of the external strip
            // arrays.
            for (int row = 0; row < afcMixer.InputNum.Value; row++)
            {
                matrixViewData.ExtMixer[0][row] = afcMixer.MixMatrix[row, 0];
                matrixViewData.ExtMixer[1][row] = afcMixer.MixMatrix[row, 1];
                matrixViewData.ExtMixer[2][row] = afcMixer.MixMatrix[row, 2];
            }
            // The auto-mix strip takes one flag per auto-mixer channel. ChanList must not exceed
            // the 34 slots.
            for (int chan = 0; chan < autoMixer.ChanList.Count; chan++)
            {
                matrixViewData.ExtMixer[3][chan] = autoMixer.ChanList[chan].AutoMix;
            }
            // The two algorithm rows of the AFC mixer are rewritten at their own indexes. They
            // must be below 34.
            matrixViewData.ExtMixer[0][afcMixer.AlgIndexValue[0]] = afcMixer.MixMatrix[afcMixer.AlgIndexValue[0], 0];
            matrixViewData.ExtMixer[1][afcMixer.AlgIndexValue[0]] = afcMixer.MixMatrix[afcMixer.AlgIndexValue[0], 1];
            matrixViewData.ExtMixer[2][afcMixer.AlgIndexValue[0]] = afcMixer.MixMatrix[afcMixer.AlgIndexValue[0], 2];
            matrixViewData.ExtMixer[0][afcMixer.AlgIndexValue[1]] = afcMixer.MixMatrix[afcMixer.AlgIndexValue[1], 0];
            matrixViewData.ExtMixer[1][afcMixer.AlgIndexValue[1]] = afcMixer.MixMatrix[afcMixer.AlgIndexValue[1], 1];
            matrixViewData.ExtMixer[2][afcMixer.AlgIndexValue[1]] = afcMixer.MixMatrix[afcMixer.AlgIndexValue[1], 2];
            return matrixViewData;
        }

        /// <summary>
        /// Dante 1616 version of the paged matrix. Other modules get an empty view. Input rows from
        /// AlgIndexValue[0] up to, but not including, AlgIndexValue[1] get algorithm labels, and
        /// all other rows use list names.
        /// </summary>
        private static MatrixMixerViewData GetD1616MatrixMixerViewData(Dictionary<string, List<BaseParam>> dspParamDic, MatrixParm matrixParm, List<int> visiLists)
        {
            // Other modules get an empty view at once. The MatrixMixerViewData map entry therefore
            // gives a blank page there, and no dictionary key is read.
            if (!BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
                return new MatrixMixerViewData();
            int curInIndex = matrixParm.CurInIndex;
            int curOutIndex = matrixParm.CurOutIndex;
            MatrixMixerViewData matrixMixerViewData = new MatrixMixerViewData();
            Mixer allMixer;
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                allMixer = (Mixer)dspParamDic["D1616AllMixer"][0];
            }
            else
            {
                allMixer = (Mixer)dspParamDic["AllMixer"][0];
            }
            Mixer afcMixer = (Mixer)dspParamDic["INAFCMixer"][0];
            AutoMixer autoMixer = (AutoMixer)dspParamDic["AutoMixer"][0];
            // algStart and algEnd bound the rows that get algorithm labels. algEnd is exclusive:
            // with 16 and 20, rows 16..19 are labelled.
            int algStart = allMixer.AlgIndexValue[0];
            int algEnd = allMixer.AlgIndexValue[1];
            // The four algorithm indexes follow the same +0..+3 layout as on MatrixViewData.
            matrixMixerViewData.AfcIndex.Value = allMixer.AlgIndexValue[0];
            matrixMixerViewData.AnsIndex.Value = allMixer.AlgIndexValue[0] + 1;
            matrixMixerViewData.AecIndex.Value = allMixer.AlgIndexValue[0] + 2;
            matrixMixerViewData.AmIndex.Value = allMixer.AlgIndexValue[0] + 3;
            matrixMixerViewData.InputNum.Value = allMixer.InNum.Value;
            matrixMixerViewData.OutputNum.Value = allMixer.OutNum.Value;
            matrixMixerViewData.MixMatrixValues = allMixer.MixMatrix;
            matrixMixerViewData.MixMatrixGain = allMixer.InputGain;
            matrixMixerViewData.ExtBypass[0] = new NotifyValue<bool>(isChanged: false);
            matrixMixerViewData.ExtBypass[1] = new NotifyValue<bool>(isChanged: false);
            matrixMixerViewData.ExtBypass[2] = new NotifyValue<bool>(isChanged: false);
            matrixMixerViewData.ExtBypass[3] = autoMixer.ByPass;
            matrixMixerViewData.MixerValues = new NotifyValue<bool>[16][];
            matrixMixerViewData.Gain = new NotifyValue<short>[16][];
            matrixMixerViewData.VisiInIndexs = new NotifyValue<int>[16];
            matrixMixerViewData.VisiOutIndexs = new NotifyValue<int>[16];
            matrixMixerViewData.ExtMixer = new NotifyValue<bool>[4][];
            matrixMixerViewData.ExtMixer[0] = new NotifyValue<bool>[34];
            matrixMixerViewData.ExtMixer[1] = new NotifyValue<bool>[34];
            matrixMixerViewData.ExtMixer[2] = new NotifyValue<bool>[34];
            matrixMixerViewData.ExtMixer[3] = new NotifyValue<bool>[34];
            matrixMixerViewData.InputChanName = new NotifyValue<string>[16];
            matrixMixerViewData.OutputChanName = new NotifyValue<string>[16];
            matrixMixerViewData.UsbInValues = new NotifyValue<bool>[17];
            matrixMixerViewData.UsbOutValues = new NotifyValue<bool>[16];
            matrixMixerViewData.UsbInGain = new NotifyValue<short>[17];
            matrixMixerViewData.UsbOutGain = new NotifyValue<short>[16];
            matrixMixerViewData.DanteInChanName = new NotifyValue<string>[BasicConfig.MaxDanteChannelCount];
            matrixMixerViewData.DanteOutChanName = new NotifyValue<string>[BasicConfig.MaxDanteChannelCount];
            // Dante input j is InputSource[j + 16] here, unlike the older MatrixMixer builder,
            // which reads j + 18.
            if (dspParamDic["InputSource"].Count >= 34)
            {
                for (int i = 0; i < 16; i++)
                {
                    matrixMixerViewData.DanteInChanName[i] = (dspParamDic["InputSource"][i + 16] as Inputter).Alias;
                }
            }
            if (dspParamDic["Output"].Count >= 34)
            {
                for (int j = 0; j < 16; j++)
                {
                    // Dante output names come from Output entries 1..16, as on the MatrixViewData
                    // page.
                    matrixMixerViewData.DanteOutChanName[j] = (dspParamDic["Output"][j + 1] as Outputter).Alias;
                }
            }
            matrixMixerViewData.InputName = new NotifyValue<string>[dspParamDic["InputSource"].Count];
            for (int k = 0; k < dspParamDic["InputSource"].Count; k++)
            {
                matrixMixerViewData.InputName[k] = (dspParamDic["InputSource"][k] as Inputter).Alias;
            }
            matrixMixerViewData.OutputName = new NotifyValue<string>[dspParamDic["Output"].Count];
            for (int l = 0; l < dspParamDic["Output"].Count; l++)
            {
                matrixMixerViewData.OutputName[l] = (dspParamDic["Output"][l] as Outputter).Alias;
            }
            // MixerValues is indexed output first here, as on the older MatrixMixer page. The
            // inner arrays have 21 slots, but only slots 0..15 are filled below.
            for (int outIndex = 16 * curOutIndex; outIndex < 16 * (curOutIndex + 1); outIndex++)
            {
                matrixMixerViewData.OutputChanName[outIndex % 16] = (dspParamDic["Output"][outIndex] as Outputter).Alias;
                matrixMixerViewData.VisiOutIndexs[outIndex % 16] = new NotifyValue<int>(outIndex + 1);
                matrixMixerViewData.MixerValues[outIndex % 16] = new NotifyValue<bool>[21];
                matrixMixerViewData.Gain[outIndex % 16] = new NotifyValue<short>[21];
                for (int inIndex = 16 * curInIndex; inIndex < 16 * (curInIndex + 1); inIndex++)
                {
                    matrixMixerViewData.VisiInIndexs[inIndex % 16] = new NotifyValue<int>(inIndex + 1);
                    if (inIndex < 16)
                    {
                        matrixMixerViewData.InputChanName[inIndex % 16] = (dspParamDic["InputSource"][inIndex] as Inputter).Alias;
                    }
                    else if (inIndex >= algStart && inIndex < algEnd)
                    {
                        switch (inIndex)
                        {
                            case 16:
                                matrixMixerViewData.InputChanName[inIndex % 16] = new NotifyValue<string>("AFC");
                                break;
                            case 17:
                                matrixMixerViewData.InputChanName[inIndex % 16] = new NotifyValue<string>("ANS");
                                break;
                            case 18:
                                matrixMixerViewData.InputChanName[inIndex % 16] = new NotifyValue<string>("AEC");
                                break;
                            case 19:
                                matrixMixerViewData.InputChanName[inIndex % 16] = new NotifyValue<string>("AM");
                                break;
                            case 20:
                                matrixMixerViewData.InputChanName[inIndex % 16] = new NotifyValue<string>("");
                                break;
                        }
                    }
                    else
                    {
                        // Rows outside the algorithm range read InputSource at their own index,
                        // with no offset of 5 as on the older page. The input list must reach the
                        // last row of the page.
                        matrixMixerViewData.InputChanName[inIndex % 16] = (dspParamDic["InputSource"][inIndex] as Inputter).Alias;
                    }
                    // The crosspoint is read at [input, output] and stored as [output slot][input
                    // slot].
                    if (inIndex < 16)
                    {
                        matrixMixerViewData.MixerValues[outIndex % 16][inIndex % 16] = allMixer.MixMatrix[inIndex, outIndex];
                        matrixMixerViewData.Gain[outIndex % 16][inIndex % 16] = allMixer.InputGain[inIndex, outIndex];
                    }
                    else
                    {
                        matrixMixerViewData.MixerValues[outIndex % 16][inIndex % 16] = allMixer.MixMatrix[inIndex, outIndex];
                        matrixMixerViewData.Gain[outIndex % 16][inIndex % 16] = allMixer.InputGain[inIndex, outIndex];
                    }
                }
                // This loop only counts and changes nothing in the view.
                int algRow = algStart;
                while (algRow < algEnd)
                {
                    algRow++;
                }
            }
            // USB input 32 is shown across the current output page, and USB output 32 across the
            // current input page. Slot 16 holds the USB-to-USB crosspoint.
            for (int outIndex = 16 * curOutIndex; outIndex < 16 * (curOutIndex + 1); outIndex++)
            {
                matrixMixerViewData.UsbInValues[outIndex % 16] = allMixer.MixMatrix[32, outIndex];
                matrixMixerViewData.UsbInGain[outIndex % 16] = allMixer.InputGain[32, outIndex];
            }
            for (int inIndex = 16 * curInIndex; inIndex < 16 * (curInIndex + 1); inIndex++)
            {
                matrixMixerViewData.UsbOutValues[inIndex % 16] = allMixer.MixMatrix[inIndex, 32];
                matrixMixerViewData.UsbOutGain[inIndex % 16] = allMixer.InputGain[inIndex, 32];
            }
            matrixMixerViewData.UsbInValues[16] = allMixer.MixMatrix[32, 32];
            matrixMixerViewData.UsbInGain[16] = allMixer.InputGain[32, 32];
            // The three AFC strips take one slot per AFC-mixer input, so the AFC mixer's InputNum
            // must not exceed 34.
            for (int row = 0; row < afcMixer.InputNum.Value; row++)
            {
                matrixMixerViewData.ExtMixer[0][row] = afcMixer.MixMatrix[row, 0];
                matrixMixerViewData.ExtMixer[1][row] = afcMixer.MixMatrix[row, 1];
                matrixMixerViewData.ExtMixer[2][row] = afcMixer.MixMatrix[row, 2];
            }
            for (int chan = 0; chan < autoMixer.ChanList.Count; chan++)
            {
                matrixMixerViewData.ExtMixer[3][chan] = autoMixer.ChanList[chan].AutoMix;
            }
            // The AFC mixer's two algorithm rows are written again at their own indexes. Both
            // indexes must be below 34, the strip length.
            matrixMixerViewData.ExtMixer[0][afcMixer.AlgIndexValue[0]] = afcMixer.MixMatrix[afcMixer.AlgIndexValue[0], 0];
            matrixMixerViewData.ExtMixer[1][afcMixer.AlgIndexValue[0]] = afcMixer.MixMatrix[afcMixer.AlgIndexValue[0], 1];
            matrixMixerViewData.ExtMixer[2][afcMixer.AlgIndexValue[0]] = afcMixer.MixMatrix[afcMixer.AlgIndexValue[0], 2];
            matrixMixerViewData.ExtMixer[0][afcMixer.AlgIndexValue[1]] = afcMixer.MixMatrix[afcMixer.AlgIndexValue[1], 0];
            matrixMixerViewData.ExtMixer[1][afcMixer.AlgIndexValue[1]] = afcMixer.MixMatrix[afcMixer.AlgIndexValue[1], 1];
            matrixMixerViewData.ExtMixer[2][afcMixer.AlgIndexValue[1]] = afcMixer.MixMatrix[afcMixer.AlgIndexValue[1], 2];
            return matrixMixerViewData;
        }
    }
}
