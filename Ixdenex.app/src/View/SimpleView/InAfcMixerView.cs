/*
 * Lays out, binds and keeps in sync a mixer view's input and output toggle buttons, AFC level and
 * type dropdowns, and an EQ curve diagram for AFC mixer data. UpdateParam is the entry point. It
 * calls Uiinit to place and label the buttons, binds each visible button to its value object,
 * subscribes and immediately runs the dropdown handlers, then calls BindValue for the remaining
 * event wiring. Whenever routing changes, UpdateOutButtonsEnabled works out whether any input is
 * routed and turns the output side on or off; when it turns it off, it also clears the output
 * values. The dropdown handlers search the lists that UpdateData builds, so UpdateData has to fill
 * those sources before they run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Ixdenex.app.Service;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui.UserControls;
using Ixdenex.gui.UserControls.Diagram;

namespace Ixdenex.app.View.SimpleView
{
    public partial class InAfcMixerView : BaseView
    {
        /// <summary>
        /// Places the 16 local input buttons, 16 local output buttons and the Dante buttons in two
        /// columns. Indices 0–7 go at x=12 and the rest at x=60, with y starting at 21 and growing
        /// by 31 per button. With 16 buttons, index 7 lands at y=238, index 8 restarts at y=21, and
        /// autoY ends at 269.
        /// </summary>
        void Uiinit()
        {
            int alsoX = 12;
            int autoX = 60;
            int alsoY = 21;
            int autoY = alsoY;
            label_In.Location = new System.Drawing.Point(14, 0);
            label_Out.Location = new System.Drawing.Point(14, 0);
            // In the IsUnNormal layout, UpdateParam hides buttons 4–7. Buttons 8–15 therefore take
            // labels disText[4..11], so the visible labels stay consecutive. For example, button 8
            // shows disText[4]. Both loops assume that disText and both button lists hold at least
            // 16 entries.
            if (BasicConfig.ModuleInfo.IsUnNormal)
            {
                for (int i = 0; i < 16; i++)
                {
                    if (i >= 8)
                    {
                        _checkedOutButtonList[i].MyText = disText[i - 4];
                        _checkedButtonList[i].MyText = disText[i - 4];
                    }
                    else
                    {
                        _checkedOutButtonList[i].MyText = disText[i];
                        _checkedButtonList[i].MyText = disText[i];
                    }
                }
            }
            else
            {
                for (int i = 0; i < 16; i++)
                {
                    _checkedOutButtonList[i].MyText = disText[i];
                    _checkedButtonList[i].MyText = disText[i];
                }
            }
            for (int i = 0; i < _checkedButtonList.Count; i++)
            {
                _checkedButtonList[i].Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
                // When there are at most 8 input channels, every button uses the wide 88px size
                // with the "_L" images. Otherwise it uses the narrow 40px size so that the two
                // columns fit side by side.
                if (BasicConfig.ModuleConfig.ModuleInfo.InChnnNum <= 8)
                {
                    _checkedButtonList[i].Size = new System.Drawing.Size(88, 25);
                    _checkedButtonList[i].CheckedBackPic = Ixdenex.app.Properties.Resources.AFC_MIC4_L;
                    _checkedButtonList[i].UnCheckedBackPic = Ixdenex.app.Properties.Resources.AFC_UNSET5_L;
                    _checkedButtonList[i].UnEnablePic = Ixdenex.app.Properties.Resources.AFC_MIC3_L;

                }
                else
                {
                    _checkedButtonList[i].Size = new System.Drawing.Size(40, 25);
                    _checkedButtonList[i].CheckedBackPic = Ixdenex.app.Properties.Resources.AFC_MIC4;
                    _checkedButtonList[i].UnCheckedBackPic = Ixdenex.app.Properties.Resources.AFC_UNSET5;
                    _checkedButtonList[i].UnEnablePic = Ixdenex.app.Properties.Resources.AFC_MIC3;

                }
                if (i < 8)
                {
                    _checkedButtonList[i].Location = new System.Drawing.Point(alsoX, autoY);
                }
                else
                {
                    _checkedButtonList[i].Location = new System.Drawing.Point(autoX, autoY);
                }
                // Once index 7 is placed, y goes back to the top so that index 8 starts the second
                // column at the same height as index 0.
                autoY = i == 7 ? alsoY : autoY + 31;

            }
            // AutoMixer and SPL share one slot below the columns, (12, 269) with 16 buttons.
            // UpdateParam always hides AutoMixer, so only SPL can show there. Ducker sits one row
            // lower.
            checkedButton_AutoMixer.Location = new System.Drawing.Point(alsoX, autoY);
            checkedButton_SPL.Location = new System.Drawing.Point(alsoX, autoY);
            checkedButton_Ducker.Location = new System.Drawing.Point(alsoX, autoY + 31);
            // Restarts y for the output column, which uses the same two-column scheme as the
            // inputs.
            autoY = alsoY;
            for (int i = 0; i < _checkedOutButtonList.Count; i++)
            {
                

                _checkedOutButtonList[i].Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
                if (BasicConfig.ModuleConfig.ModuleInfo.OutChnnNum <= 8)
                {
                    _checkedOutButtonList[i].Size = new System.Drawing.Size(88, 25);
                    _checkedOutButtonList[i].CheckedBackPic = Ixdenex.app.Properties.Resources.AFC_spk5_L;
                    _checkedOutButtonList[i].UnCheckedBackPic = Ixdenex.app.Properties.Resources.AFC_UNSET5_L;
                    _checkedOutButtonList[i].UnEnablePic = Ixdenex.app.Properties.Resources.AFC_MIC3_L;

                }
                else
                {
                    _checkedOutButtonList[i].Size = new System.Drawing.Size(40, 25);
                    _checkedOutButtonList[i].CheckedBackPic = Ixdenex.app.Properties.Resources.AFC_spk5;
                    _checkedOutButtonList[i].UnCheckedBackPic = Ixdenex.app.Properties.Resources.AFC_UNSET5;
                    _checkedOutButtonList[i].UnEnablePic = Ixdenex.app.Properties.Resources.AFC_MIC3;

                }

                if (i < 8)
                {
                    _checkedOutButtonList[i].Location = new System.Drawing.Point(alsoX, autoY);
                }
                else
                {
                    _checkedOutButtonList[i].Location = new System.Drawing.Point(autoX, autoY);

                }
                autoY = i == 7 ? alsoY : autoY + 31;
            }
            // USB and TEL stack below the output buttons at the final autoY and one row further
            // down: y=269 and y=300 with 16 buttons.
            checkedButton_USB.Location = new System.Drawing.Point(alsoX, autoY);
            autoY += 31;
            checkedButton_TEL.Location = new System.Drawing.Point(alsoX, autoY);
            
            uPanel1.Location = new System.Drawing.Point(117, 30);
            autoY = 21;
            // The Dante input and output lists repeat the same column layout. Their button size
            // depends on the digital channel counts rather than the analog ones.
            for (int i = 0; i < _danteInBtnList.Count; i++)
            {

                _danteInBtnList[i].Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
                if (BasicConfig.ModuleConfig.ModuleInfo.InDigitChnNum <= 8)
                {
                    _danteInBtnList[i].Size = new System.Drawing.Size(88, 25);
                    _danteInBtnList[i].CheckedBackPic = Ixdenex.app.Properties.Resources.AFC_MIC4_L;
                    _danteInBtnList[i].UnCheckedBackPic = Ixdenex.app.Properties.Resources.AFC_UNSET5_L;
                    _danteInBtnList[i].UnEnablePic = Ixdenex.app.Properties.Resources.AFC_MIC3_L;
                }
                else
                {
                    _danteInBtnList[i].Size = new System.Drawing.Size(40, 25);
                    _danteInBtnList[i].CheckedBackPic = Ixdenex.app.Properties.Resources.AFC_MIC4;
                    _danteInBtnList[i].UnCheckedBackPic = Ixdenex.app.Properties.Resources.AFC_UNSET5;
                    _danteInBtnList[i].UnEnablePic = Ixdenex.app.Properties.Resources.AFC_MIC3;
                }
                if (i < 8)
                {
                    _danteInBtnList[i].Location = new System.Drawing.Point(alsoX, autoY);
                }
                else
                {
                    _danteInBtnList[i].Location = new System.Drawing.Point(autoX, autoY);
                }
                autoY = i == 7 ? alsoY : autoY + 31;

            }
            autoY = 21;
            for (int i = 0; i < _danteOutBtnList.Count; i++)
            {
                _danteOutBtnList[i].Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
                if (BasicConfig.ModuleConfig.ModuleInfo.OutDigitChnNum <= 8)
                {
                    _danteOutBtnList[i].Size = new System.Drawing.Size(88, 25);
                    _danteOutBtnList[i].CheckedBackPic = Ixdenex.app.Properties.Resources.AFC_spk5_L;
                    _danteOutBtnList[i].UnCheckedBackPic = Ixdenex.app.Properties.Resources.AFC_UNSET5_L;
                    _danteOutBtnList[i].UnEnablePic = Ixdenex.app.Properties.Resources.AFC_MIC3_L;
                }
                else
                {
                    _danteOutBtnList[i].Size = new System.Drawing.Size(40, 25);
                    _danteOutBtnList[i].CheckedBackPic = Ixdenex.app.Properties.Resources.AFC_spk5;
                    _danteOutBtnList[i].UnCheckedBackPic = Ixdenex.app.Properties.Resources.AFC_UNSET5;
                    _danteOutBtnList[i].UnEnablePic = Ixdenex.app.Properties.Resources.AFC_MIC3;

                }

                if (i < 8)
                {
                    _danteOutBtnList[i].Location = new System.Drawing.Point(alsoX, autoY);
                }
                else
                {
                    _danteOutBtnList[i].Location = new System.Drawing.Point(autoX, autoY);

                }
                autoY = i == 7 ? alsoY : autoY + 31;
            }

        }

        /// <summary>
        /// Enables the outputs when any of the first InChnnNum local inputs or the first
        /// InDigitChnNum Dante inputs is routed and the ducker value is off, or whenever SPL is on.
        /// Because &amp;&amp; binds tighter than ||, SPL alone is enough: with no inputs routed and
        /// SPL on, the result is true. With inputs routed, the ducker on and SPL off, the result is
        /// false.
        /// </summary>
        private void UpdateOutButtonsEnabled()
        {

            if (_afcMixerData != null)
            {
                bool _danteMixer = false;
                // GetRange throws when the count exceeds the array length, so DanteMixerValues
                // must hold at least InDigitChnNum items. _danteMixer stays false when there are
                // no digital inputs.
                if (BasicConfig.ModuleInfo.InDigitChnNum != 0)
                {
                    _danteMixer = _afcMixerData.DanteMixerValues.ToList().GetRange(0, (int)BasicConfig.ModuleInfo.InDigitChnNum).Exists(d => d.Value);
                }

                // The same GetRange limit applies here, so MixerValues must hold at least
                // InChnnNum entries.
                var enable = (_afcMixerData.MixerValues.ToList().GetRange(0, (int)BasicConfig.ModuleInfo.InChnnNum).Exists(d => d.Value) || _danteMixer) && !(_afcMixerData.DuckerMixerValues.Value) ||
                             _afcMixerData.SplMixerValues.Value;
                for (int i = 0; i < _checkedOutButtonList.Count; i++)
                {
                    _checkedOutButtonList[i].Enabled = enable;
                }

                // On disable, it sets IsSendToDevice on the current vertex, if there is one, and
                // then clears the values of the first OutChnnNum output buttons. Those are the
                // data objects bound in UpdateParam, so the routing itself is turned off, not just
                // the look of the buttons.
                if (!enable)
                {
                    if (DevManager.CurrentVertex != null)
                    {
                        DevManager.CurrentVertex.IsSendToDevice = true;
                    }
                    for (int i = 0; i < BasicConfig.ModuleInfo.OutChnnNum; i++)
                    {
                        _checkedOutButtonList[i].Value.Value = false;
                    }
                }

                for (var i = 0; i < _danteOutBtnList.Count; i++)
                {
                    _danteOutBtnList[i].Enabled = enable;
                }

                checkedButton_USB.Enabled = enable;
                checkedButton_TEL.Enabled = enable;

            }

        }

        /// <summary>
        /// Recomputes the output-side enabled state whenever the AFC mixer data reports a change.
        /// </summary>
        private void afcMixerData_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            UpdateOutButtonsEnabled();
        }

        /// <summary>
        /// The sender must be one of the ExtBypass elements. Array.IndexOf returns -1 otherwise,
        /// and ExtMixer[-1] would throw. The outputs are enabled when any ExtMixer[id] entry is set
        /// and that bypass is off. When they are disabled, column id+16 is cleared in each of the
        /// 16 output rows; for example, id=0 clears column 16. This overwrites the Enabled state
        /// that UpdateOutButtonsEnabled set, so whichever handler runs last decides.
        /// </summary>
        private void ExtBypass_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            var id = Array.IndexOf(_allMixerViewData.ExtBypass, sender);
            var enable = Array.Exists(_allMixerViewData.ExtMixer[id],d => d.Value) && !(_allMixerViewData.ExtBypass[id].Value);
            for (int i = 0; i < 16; i++)
            {
                _checkedOutButtonList[i].Enabled = enable;
                if (!enable)
                {
                    if (DevManager.CurrentVertex != null)
                    {
                        DevManager.CurrentVertex.IsSendToDevice = true;
                    }
                    _allMixerViewData.MixerValues[i][id + 16].Value = false;
                }

            }
            checkedButton_USB.Enabled = enable;
            checkedButton_TEL.Enabled = enable;
            
        }

        /// <summary>
        /// Finds the AllMixerViewData type by name in this view's namespace. Passing false makes a
        /// missing type return null instead of throwing, and the "as" cast yields null when the
        /// service returns some other type.
        /// </summary>
        private AllMixerViewData GetAllMixDataView()
        {
            var type = Assembly.GetExecutingAssembly().GetType(GetType().Namespace + ".AllMixerViewData", false);
            return ViewDataService.GetViewData(type) as AllMixerViewData;
        }

        /// <summary>
        /// Rebinds every control to the current data. The level and type handlers are added with +=
        /// here; UnBindValue, which the ViewData setter runs first, removes them, so each
        /// event keeps one subscription.
        /// </summary>
        private void UpdateParam()
        {
            // Layout and labels come first, so that the visibility set below is the final say over
            // which buttons show.
            Uiinit();
            checkedButton_USB.Visible = BasicConfig.ModuleInfo.IsHaveUSB;
            checkedButton_TEL.Visible = BasicConfig.ModuleInfo.IsHaveTEL;
            // AutoMixer is always hidden. Ducker and SPL show only on modules without an auto
            // mixer.
            checkedButton_AutoMixer.Visible = false;
            checkedButton_Ducker.Visible = BasicConfig.ModuleInfo.IsHaveDuck && !BasicConfig.ModuleInfo.IsHaveAutoMixer;
            checkedButton_SPL.Visible = BasicConfig.ModuleInfo.IsHaveSPL && !BasicConfig.ModuleInfo.IsHaveAutoMixer;
            if (_afcMixerData != null)
            {
                checkedButton_Enable.Value = _afcMixerData.IsEnabled;
                for (int i = 0; i < _checkedButtonList.Count; i++)
                {
                    // Only the first InChnnNum buttons are shown and bound. Buttons past that
                    // count keep whatever Value they already had.
                    _checkedButtonList[i].Visible = i < BasicConfig.ModuleInfo.InChnnNum;
                    if (i < (int)BasicConfig.ModuleInfo.InChnnNum)
                    {
                        _checkedButtonList[i].Value = _afcMixerData.MixerValues[i];
                    }
                    // IsUnNormal overrides the channel-count visibility: buttons 4–7 are hidden
                    // and 0–3 and 8–15 are shown, whatever InChnnNum is.
                    if (BasicConfig.ModuleInfo.IsUnNormal)
                    {
                        _checkedButtonList[i].Visible = i < 4 || !(i < 8);
                    }
                }

                for (var i = 0; i < _danteInBtnList.Count; i++)
                {
                    _danteInBtnList[i].Visible = i < BasicConfig.ModuleInfo.InDigitChnNum;
                    if (i < (int) BasicConfig.ModuleInfo.InDigitChnNum)
                    {
                        _danteInBtnList[i].Value = _afcMixerData.DanteMixerValues[i];
                    }
                }

                for (var i = 0; i < _danteOutBtnList.Count; i++)
                {
                    _danteOutBtnList[i].Visible = i < BasicConfig.ModuleInfo.OutDigitChnNum;

                    if (i < (int) BasicConfig.ModuleInfo.OutDigitChnNum)
                    {
                        _danteOutBtnList[i].Value = _afcMixerData.DanteOutMixerValues[i];
                    }
                }

                // AutoMixer and Ducker are bound to the same DuckerMixerValues object.
                checkedButton_AutoMixer.Value = _afcMixerData.DuckerMixerValues;
                checkedButton_Ducker.Value = _afcMixerData.DuckerMixerValues;
                checkedButton_SPL.Value = _afcMixerData.SplMixerValues;
                _comboBoxLevel.Value = _afcMixerData.AfcLevel;
                AfcTypeBox.Value = _afcMixerData.AfcType;
                // A filter-type combo is bound only when a matching EQ filter exists, so extra
                // combos are left unbound.
                for (int i = 0; i < _comboBoxList.Count; i++)
                {
                    if (i < _afcMixerData.EQFilter.Count)
                        _comboBoxList[i].Value = _afcMixerData.EQFilter[i].FType;
                }
                // Each handler is subscribed and then called once with null arguments. This makes
                // the dropdown show the current value right away instead of waiting for the next
                // change.
                _afcMixerData.AfcLevel.PropertyChanged += ANSLevel_PropertyChanged;
                ANSLevel_PropertyChanged(null, null);
                _afcMixerData.AfcType.PropertyChanged += AfcType_PropertyChanged;
                AfcType_PropertyChanged(null, null);
                // Removing before adding leaves exactly one Resonance_Changed subscription per
                // filter, however often this runs. The immediate call passes FType as the sender,
                // because the handler finds the filter by comparing the sender.
                for (var i = 0; i < _afcMixerData.EQFilter.Count; i++)
                {
                    _afcMixerData.EQFilter[i].FType.PropertyChanged -= Resonance_Changed;
                    _afcMixerData.EQFilter[i].FType.PropertyChanged += Resonance_Changed;
                    Resonance_Changed(_afcMixerData.EQFilter[i].FType, null);
                }

                for (int i = 0; i < _checkedOutButtonList.Count; i++)
                {
                    _checkedOutButtonList[i].Visible = i < BasicConfig.ModuleInfo.OutChnnNum;
                    // Every output button is bound, not only the visible ones, so
                    // LocalOutMixerValues must be at least as long as _checkedOutButtonList.
                    _checkedOutButtonList[i].Value = _afcMixerData.LocalOutMixerValues[i];
                    if (BasicConfig.ModuleInfo.IsUnNormal)
                    {
                        _checkedOutButtonList[i].Visible = i < 4 || !(i < 8);
                    }
                }
            }
            if (_allMixerViewData != null)
            {
                if (_afcMixerData != null)
                    checkedButton_USB.Value = _afcMixerData.UsbMixerValue;
                // TEL is bound to row 17, column 16 of the shared all-mixer matrix rather than to
                // the AFC data.
                checkedButton_TEL.Value = _allMixerViewData.MixerValues[17][16];
            }
            // Runs after all bindings are in place, so the enabled state reflects the newly
            // assigned values.
            UpdateOutButtonsEnabled();
            // These handlers are called with null arguments as an initial refresh. BindValue then
            // subscribes the same handlers to later changes.
            InANCMixerView_PropertyChanged(null, null);
            InDuckerMixerView_PropertyChanged(null, null);
            InAutoMixerView_PropertyChanged(null, null);
            afcMixerView_PropertyChanged(null, null);
            BindValue();

            AutoLayOut();
            
        }

        /// <summary>
        /// Selects the level dropdown item whose short value equals AfcLevel.Value, and leaves the
        /// selection as it is when none matches. The (short) unbox relies on the item values being
        /// boxed shorts, as UpdateData creates them.
        /// </summary>
        private void ANSLevel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (_afcMixerData != null)
                if (((List<DorpDownPair<string, object>>)_comboBoxLevel.DataSource).Find(d => (short)d.Value == _afcMixerData.AfcLevel.Value) != null)
                    _comboBoxLevel.DorpDownSelectItem =
                        ((List<DorpDownPair<string, object>>)_comboBoxLevel.DataSource).Find(d => (short)d.Value == _afcMixerData.AfcLevel.Value);
        }

        /// <summary>
        /// Works like the level handler, but matches AfcType.Value against the type dropdown's
        /// items.
        /// </summary>
        private void AfcType_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (_afcMixerData != null)
                if (((List<DorpDownPair<string, object>>)AfcTypeBox.DataSource).Find(d => (short)d.Value == _afcMixerData.AfcType.Value) != null)
                    AfcTypeBox.DorpDownSelectItem =
                        ((List<DorpDownPair<string, object>>)AfcTypeBox.DataSource).Find(d => (short)d.Value == _afcMixerData.AfcType.Value);
        }


        /// <summary>
        /// ChangeReource runs first, before the localized level names are read. Clearing _levelDic
        /// is needed because Dictionary.Add throws on a repeated key when the list is rebuilt.
        /// </summary>
        void UpdateData()
        {
            ChangeReource();
            _levelDic.Clear();
            // The level names come from one comma-separated resource string, and
            // RemoveEmptyEntries drops blank items. Each item's value is its position as a short,
            // so "a,,b" gives two items with values 0 and 1.
            _levelName = g_rs_man.GetString("InAfcView_level", g_cul).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            var source = new List<DorpDownPair<string, object>>();
            for (int i = 0; i < _levelName.Length; i++)
            {
                var item = new DorpDownPair<string, object>(_levelName[i], (short)i);
                source.Add(item);
                _levelDic.Add((short)i, _levelName[i]);
            }
            _comboBoxLevel.DataSource = source;
            var Typelist = new List<DorpDownPair<string, object>>();
            // The type dropdown follows the same scheme: each _Type entry gets its index as a
            // short value, which AfcType_PropertyChanged later matches against.
            for (int i = 0; i < _Type.Length; i++)
            {
                var item = new DorpDownPair<string, object>(_Type[i], (short)i);
                Typelist.Add(item);
            }
            AfcTypeBox.DataSource = Typelist;
        }

        /// <summary>
        /// Every subscription here uses +=. Each call to this method therefore adds the handlers
        /// again; the ViewData setter runs UnBindValue first.
        /// </summary>
        private void BindValue()
        {
            if (_afcMixerData != null)
            {
                // Hands the filter list to the diagram, which EQ_PropertyChanged then updates one
                // band at a time.
                biquadsDiagram1.afcParamList = _afcMixerData.EQFilter;
                // A change to DuckerMixerValues runs both the ducker and the auto-mixer handlers,
                // matching the two buttons that UpdateParam binds to it.
                _afcMixerData.DuckerMixerValues.PropertyChanged += DuckerMixerValues_PropertyChanged;
                _afcMixerData.DuckerMixerValues.PropertyChanged += AutoMixerValues_PropertyChanged;
                _afcMixerData.SplMixerValues.PropertyChanged += SPLMixerValues_PropertyChanged;
                _afcMixerData.InAnCrouter.PropertyChanged += InANCMixerView_PropertyChanged;
                _afcMixerData.InDuckerrouter.PropertyChanged += InDuckerMixerView_PropertyChanged;
                _afcMixerData.ByPass.PropertyChanged += InAutoMixerView_PropertyChanged;
                // The loop length comes from InAutoMixerValues, but it also indexes
                // InAncMixerValues and InDuckerMixerValues, so those arrays must be at least as
                // long.
                for (var i = 0; i < _afcMixerData.InAutoMixerValues.Length; i++)
                {
                    _afcMixerData.InAncMixerValues[i].PropertyChanged += InANCMixerView_PropertyChanged;
                    _afcMixerData.InDuckerMixerValues[i].PropertyChanged += InDuckerMixerView_PropertyChanged;
                    _afcMixerData.InAutoMixerValues[i].PropertyChanged += InAutoMixerView_PropertyChanged;
                }

                // InputChanName is indexed once per input button, so it needs at least
                // _checkedButtonList.Count entries.
                for (int i = 0; i < _checkedButtonList.Count; i++)
                {
                    _afcMixerData.InputChanName[i].PropertyChanged += afcMixerView_PropertyChanged;
                }

                for (var i = 0; i < _afcMixerData.EQFilter.Count; i++)
                {
                    _afcMixerData.EQFilter[i].Gain.PropertyChanged += EQ_PropertyChanged;
                    _afcMixerData.EQFilter[i].Freq.PropertyChanged += EQ_PropertyChanged;
                    _afcMixerData.EQFilter[i].QValue.PropertyChanged += EQ_PropertyChanged;

                    // uiEQ holds three controls per filter, in the order frequency, gain, Q. For
                    // example, filter 2 uses uiEQ[6], uiEQ[7] and uiEQ[8].
                    uiEQ[i * 3].Value = _afcMixerData.EQFilter[i].Freq;
                    uiEQ[i * 3 + 1].Value = _afcMixerData.EQFilter[i].Gain;
                    uiEQ[i * 3 + 2].Value = _afcMixerData.EQFilter[i].QValue;
                }
                myTextBox46.Value = _afcMixerData.Threshold;
                myTextBox47.Value = _afcMixerData.Limiter;
            }
        }

        /// <summary>
        /// Finds the filter whose FType object is the sender, comparing references. When none
        /// matches, the index is -1 and nothing changes. Otherwise it selects the matching combo
        /// item in the same way as the level handler.
        /// </summary>
        private void Resonance_Changed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            var fv = sender as NotifyValue<short>;
            if (_afcMixerData != null)
            {
                var index = _afcMixerData.EQFilter.FindIndex(d => d.FType == fv);
                if (index >= 0)
                    if (((List<DorpDownPair<string, object>>)_comboBoxList[index].DataSource).Find(d => (short)d.Value == _afcMixerData.EQFilter[index].FType.Value) != null)
                        _comboBoxList[index].DorpDownSelectItem =
                            ((List<DorpDownPair<string, object>>)_comboBoxList[index].DataSource).Find(d => (short)d.Value == _afcMixerData.EQFilter[index].FType.Value);
            }
        }

        /// <summary>
        /// Works out which filter and which field changed by comparing the sender with each
        /// filter's Gain, Freq and QValue, and stops at the first match.
        /// </summary>
        private void EQ_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (sender is INotifyValue)
            {
                var param = sender as INotifyValue;
                for (int j = 0; j < _afcMixerData.EQFilter.Count; j++)
                {
                    if (param == _afcMixerData.EQFilter[j].Gain)
                    {
                        // Gain is stored in hundredths, so a stored 350 draws as 3.5.
                        biquadsDiagram1.UpdateBandGain(j, (int)param.Value / 100.0f);
                        break;
                    }

                    if (param == _afcMixerData.EQFilter[j].Freq)
                    {
                        // Frequency goes to the diagram unscaled, as a ushort.
                        biquadsDiagram1.UpdateBandFreq(j, (ushort)param.Value);
                        break;
                    }

                    if (param == _afcMixerData.EQFilter[j].QValue)
                    {
                        // Q is stored in hundredths like gain, so a stored 70 becomes a bandwidth
                        // of 0.7.
                        biquadsDiagram1.UpdateBandBW(j, (int)param.Value / 100.0f);
                        break;
                    }
                }
            }
        }
    }
}
