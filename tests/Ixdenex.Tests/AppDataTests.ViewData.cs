/*
 * Each test here checks the view-data layer against the parameter boxes held in
 * DevManager.CurrentVertex.DspParamDic. It checks four things: objects from ViewDataService wrap
 * those same boxes, copy and paste through ClipboardOperate writes into the target's own boxes,
 * Clone keeps a channel's number and sensitivity, and Reset restores values from
 * ParamResetService.DspParamBackupDic. Every test except the clone test runs inside OnFreshVertex,
 * which swaps the static CurrentVertex for a new Vertex and puts the old one back afterwards.
 */
using System;
using Ixdenex.app.Lib;
using Ixdenex.app.Service;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Ixdenex.gui;
using Ixdenex.gui.Lib;
using Xunit;

namespace Ixdenex.Tests
{
    /// <summary>The view-data layer.</summary>
    public partial class AppDataTests
    {
        /// <summary>Runs body on a fresh offline parameter set as CurrentVertex (nothing sent), restoring the old one.</summary>
        private static void OnFreshVertex(Action<Vertex> body)
        {
            // The old vertex is restored in finally, so a failed assertion in body still leaves
            // the shared static state as it was.
            var old = DevManager.CurrentVertex;
            DevManager.CurrentVertex = new Vertex { IsSendToDevice = false };
            try { body(DevManager.CurrentVertex); }
            finally { DevManager.CurrentVertex = old; }
        }

        [Fact]
        public void ViewDataHoldsTheBoxesOfItsChannelsModules() => OnFreshVertex(v =>
        {
            // Assert.Same, not Equal: the view data for compressor channel 2 must hold the very
            // object stored in DspParamDic, not a copy of it.
            var comp = (CompressViewData)ViewDataService.GetViewData(typeof(CompressViewData), 2, EViewType.Input, 0);
            Assert.Same(v.DspParamDic["Compress"][2], comp.ComParam);
            var input = (InputViewData)ViewDataService.GetViewData(typeof(InputViewData), 3);
            var inputter = (Inputter)v.DspParamDic["InputSource"][3];
            // Writing through the view data and reading the Inputter, then the reverse, shows both
            // sides hold one shared NotifyValue instance.
            input.ChanGain.Value = -600;
            Assert.Equal(-600, inputter.ChanGain.Value);
            inputter.Mute.Value = true;
            Assert.True(input.Mute.Value);
        });

        [Fact]
        public void CopyPasteCopiesValuesIntoTheTargetsOwnBoxes() => OnFreshVertex(v =>
        {
            BaseView from = new BaseView(), to = new BaseView();
            from.ViewData = ViewDataService.GetViewData(typeof(EqViewData), 1, EViewType.Input, 0);
            to.ViewData = ViewDataService.GetViewData(typeof(EqViewData), 2, EViewType.Input, 0);
            SelectedBinding.Binding(nameof(AppDataTests), from, to);
            var source = ((EqViewData)from.ViewData).EqParam.EQFilter[0].Gain;
            var target = ((Equalizer_P)v.DspParamDic["INPEQ5"][2]).EQFilter[0].Gain;
            source.Value = 450;
            from.IsSelected = true;
            ClipboardOperate.Copy();
            // Zeroing the source after Copy shows that Paste uses the value captured at copy time,
            // 450, and not a live link to the source.
            source.Value = 0;
            to.IsSelected = true;
            ClipboardOperate.Paste();
            Assert.Equal(450, target.Value);
            // Paste must write into the target's existing Gain box and not replace it, and the
            // source must keep its 0.
            Assert.Same(target, ((EqViewData)to.ViewData).EqParam.EQFilter[0].Gain);
            Assert.Equal(0, source.Value);
        });

        [Fact]
        public void ChannelDataCloneKeepsItsChannelAndSensitivityWithoutAMeter()
        {
            var input = new InputViewData { ChanNumber = 3 };
            var output = new OutputViewData { ChanNumber = 4 };
            output.Sensitivity.Value = 5;
            var dante = new DanteOutViewData { ChanNumber = 6 };
            dante.Sensitivity.Value = 7;
            // Expected values traced from the setup: input channel 3, output channel 4 with
            // sensitivity 5, Dante output channel 6 with sensitivity 7.
            var copies = new[] { (IViewData)input.Clone(), (IViewData)output.Clone(), (IViewData)dante.Clone() };
            Assert.Equal(new[] { 3, 4, 5, 6, 7 }, new[] { ((InputViewData)copies[0]).ChanNumber,
                ((OutputViewData)copies[1]).ChanNumber, ((OutputViewData)copies[1]).Sensitivity.Value,
                ((DanteOutViewData)copies[2]).ChanNumber, ((DanteOutViewData)copies[2]).Sensitivity.Value });
        }

        [Fact]
        public void ResetBringsChangedDataBackToTheDefaults() => OnFreshVertex(v =>
        {
            // Init fills DspParamBackupDic with the default values, so it must run before def is
            // read from it.
            ParamResetService.Init();
            var geq = (GeqViewData)ViewDataService.GetViewData(typeof(GeqViewData), 4, EViewType.Output, 0);
            var band = ((Equalizer_G)v.DspParamDic["OUTPEQ31"][4]).GEQGain[3];
            var def = ((Equalizer_G)ParamResetService.DspParamBackupDic["OUTPEQ31"][4]).GEQGain[3].Value;
            // Adding 300 guarantees the band differs from its default, so the assertion proves
            // that Reset acted.
            band.Value = def + 300;
            geq.Reset(EViewType.Output);
            Assert.Equal(def, band.Value);

            var route = ((Mixer)v.DspParamDic["AllMixer"][0]).MixMatrix[5, 7];
            // Flipping the boolean crosspoint guarantees it differs from the backup before Reset
            // is called with EViewType.None.
            route.Value = !route.Value;
            ViewDataService.GetViewData(typeof(AnsViewData)).Reset(EViewType.None);
            Assert.Equal(((Mixer)ParamResetService.DspParamBackupDic["AllMixer"][0]).MixMatrix[5, 7].Value, route.Value);
        });
    }
}
