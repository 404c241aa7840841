/*
 * Keeps the input routing buttons of the AFC mixer view in step with the ducker, SPL/ANC and auto
 * mixer assignments held in _afcMixerData. Change handlers on those settings recompute flags such
 * as IsAncEnable and then reach UpdateInputLocks and UpdateOutButtonsEnabled. UpdateInputLocks
 * disables each analog or Dante input button whose channel is claimed by an active function and
 * clears its mix value. It stores the previous value in _saveStatus or _saveDanteStatus so it can
 * be restored when the lock lifts. ChangeLanguage reloads localized text, tooltips and the level
 * list, and ViewDispose detaches the handlers before the view is disposed.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

using Ixdenex.bas;
using Ixdenex.bas.NetData;
using Ixdenex.bas.Configuration;
using Ixdenex.gui.UserControls;

using InAfcMixerViewData = Ixdenex.app.View.SimpleView.InAfcMixerViewData;
using System.Linq;

#endregion

namespace Ixdenex.app.View.SimpleView
{
    public partial class InAfcMixerView : BaseView
    {
        #region Init

        /// <summary>
        /// Detaches the view's handlers from the data object's change events; when no data is bound
        /// it does nothing.
        /// </summary>
        private void UnBindValue()
        {
            if (_afcMixerData != null)
            {
                _afcMixerData.DuckerMixerValues.PropertyChanged -= DuckerMixerValues_PropertyChanged;
                _afcMixerData.DuckerMixerValues.PropertyChanged -= AutoMixerValues_PropertyChanged;
                _afcMixerData.SplMixerValues.PropertyChanged -= SPLMixerValues_PropertyChanged;

                _afcMixerData.InAnCrouter.PropertyChanged -= InANCMixerView_PropertyChanged;
                _afcMixerData.InDuckerrouter.PropertyChanged -= InDuckerMixerView_PropertyChanged;
                _afcMixerData.ByPass.PropertyChanged -= InAutoMixerView_PropertyChanged;

                // One bound serves all three per-channel arrays, so the ANC and ducker arrays are
                // indexed up to the length of InAutoMixerValues.
                for (int i = 0; i < _afcMixerData.InAutoMixerValues.Length; i++)
                {
                    _afcMixerData.InAncMixerValues[i].PropertyChanged -= InANCMixerView_PropertyChanged;
                    _afcMixerData.InDuckerMixerValues[i].PropertyChanged -= InDuckerMixerView_PropertyChanged;
                    _afcMixerData.InAutoMixerValues[i].PropertyChanged -= InAutoMixerView_PropertyChanged;
                }

                // The channel-name loop is bounded by the number of input buttons, not by the
                // length of InputChanName.
                for (int i = 0; i < _checkedButtonList.Count; i++)
                    _afcMixerData.InputChanName[i].PropertyChanged -= afcMixerView_PropertyChanged;

                for (int i = 0; i < _afcMixerData.EQFilter.Count; i++)
                {
                    _afcMixerData.EQFilter[i].Gain.PropertyChanged -= EQ_PropertyChanged;
                    _afcMixerData.EQFilter[i].Freq.PropertyChanged -= EQ_PropertyChanged;
                    _afcMixerData.EQFilter[i].QValue.PropertyChanged -= EQ_PropertyChanged;
                }
                _afcMixerData.AfcLevel.PropertyChanged -= ANSLevel_PropertyChanged;
                _afcMixerData.AfcType.PropertyChanged -= AfcType_PropertyChanged;
            }
        }

        /// <summary>
        /// Rebuilds every input button's tooltip as the localized alias prefix followed by that
        /// channel's current name. It rereads all names and ignores sender and e, so ChangeLanguage
        /// can call it with nulls. _checkedButtonList must hold at least InputChanName.Length
        /// buttons.
        /// </summary>
        private void afcMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_afcMixerData != null)
            {
                for (int i = 0; i < _afcMixerData.InputChanName.Length; i++)
                    this._toolTip.SetToolTip(_checkedButtonList[i], (g_rs_man.GetString("InputChanAlias",g_cul)) + _afcMixerData.InputChanName[i].Value);
            }
        }

        #endregion Init

        /// <summary>
        /// The handlers are detached before Dispose, so later data changes no longer run code that
        /// sets properties on this view's controls.
        /// </summary>
        public override void ViewDispose()
        {
            base.ViewDispose();
            UnBindValue();
            Dispose();
        }

        #region Function

        public override void ChangeLanguage()
        {
            this.ChangeReource();

            base.ChangeLanguage();

            label_Freq.Text = g_rs_man.GetString("InAfcMixerView_Freq", g_cul);
            label_Gain.Text = g_rs_man.GetString("InAfcMixerView_Gain", g_cul);
            label_QValue.Text = g_rs_man.GetString("InAfcMixerView_Otc", g_cul);
            label2.Text = g_rs_man.GetString("InAfcMixerView_Mode", g_cul);
            label20.Text = g_rs_man.GetString("InAfcMixerView_Th", g_cul);
            label19.Text = g_rs_man.GetString("InAfcMixerView_Limter", g_cul);
            label21.Text = g_rs_man.GetString("InAfcMixerView_Type", g_cul);

            normalButton_ResetAll.MyText = g_rs_man.GetString("AllMixerView_Clear", g_cul);

            label_In.Text = g_rs_man.GetString("Local_IN_Text", g_cul);
            label_Out.Text = g_rs_man.GetString("Local_OUT_Text", g_cul);
            checkedButton_TEL.MyText = g_rs_man.GetString("TEL_Title", g_cul);
            checkedButton_USB.MyText = g_rs_man.GetString("RECTitle", g_cul);
            checkedButton_SPL.MyText = g_rs_man.GetString("AECView_SPL", g_cul);

            checkedButton_Ducker.MyText = g_rs_man.GetString("AECView_Ducker", g_cul);
            checkedButton_AutoMixer.MyText = g_rs_man.GetString("AECView_AutoMixer", g_cul);
            Title = g_rs_man.GetString("InAFCMixerView_Text", g_cul);

            label_DanteInput.Text = g_rs_man.GetString("Dante_IN_Text", g_cul);
            label_DanteOutput.Text = g_rs_man.GetString("Dante_OUT_Text", g_cul);

            // Refreshes the tooltips so they use the prefix of the new language.
            afcMixerView_PropertyChanged(null, null);

            // The level names come as one comma-separated resource string; empty entries are
            // dropped.
            _levelName = g_rs_man.GetString("InAfcView_level", g_cul).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            // The combo box items are renamed in place by position, so the resource must yield at
            // least as many names as the list has items.
            var levelSource = (List<DorpDownPair<string, object>>)_comboBoxLevel.DataSource;
            for (int i = 0; i < levelSource.Count; i++)
                levelSource[i].Name = _levelName[i];

            // Entry 0 is left out of the lookup: names "a,b,c" give the keys 1→b and 2→c.
            _levelDic.Clear();
            for (int i = 1; i < _levelName.Length; i++)
                _levelDic.Add((short)i, _levelName[i]);

            // The displayed text is held apart from the item, so it is rewritten from the selected
            // item's new name.
            var selectedLevel = (DorpDownPair<string, object>)_comboBoxLevel.DorpDownSelectItem;
            if(selectedLevel != null)
                _comboBoxLevel.MyText = selectedLevel.Name;

            // Reapplies the current level value so its display uses the new names.
            ANSLevel_PropertyChanged(null, null);
        }

        #endregion Function

        #region Events

        /// <summary>
        /// Clears only the gain of every EQ band back to 0; frequency and Q keep their values.
        /// </summary>
        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            if (_afcMixerData != null)
                for (int i = 0; i < _afcMixerData.EQFilter.Count; i++)
                    _afcMixerData.EQFilter[i].Gain.Value = 0;
        }

        #endregion Events

        #region PropertyChanged

        /// <summary>
        /// When ducking is on, each input assigned to the ducker is locked out of the mix. Its
        /// button is disabled and its mix value is forced to false. The router channel is also
        /// cleared from the mix.
        /// </summary>
        private void DuckerMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_afcMixerData != null)
                if (_afcMixerData.DuckerMixerValues.Value)
                {
                    for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                        if (_afcMixerData.InDuckerMixerValues[i].Value)
                        {
                            // The value is saved only while the button is still enabled. A repeat
                            // call on a locked channel therefore keeps the value saved before the
                            // lock instead of overwriting it with the forced false.
                            if (_checkedButtonList[i].Enabled)
                                _saveStatus[i] = _afcMixerData.MixerValues[i].Value;
                            _checkedButtonList[i].Enabled = false;
                            _afcMixerData.MixerValues[i].Value = false;
                        }

                    // A router index of 0xFF or above means no router channel, so only lower
                    // values are used to index MixerValues.
                    var routerIndex = _afcMixerData.InDuckerrouter.Value;
                    if (routerIndex < 0xFF)
                        _afcMixerData.MixerValues[routerIndex].Value = false;
                }

            // These run whether or not ducking is on, so turning the ducker off also unlocks and
            // restores the inputs.
            UpdateInputLocks();
            UpdateOutButtonsEnabled();
        }

        /// <summary>
        /// Same locking as the ducker handler, but driven by the SPL switch and the ANC input
        /// assignments and router.
        /// </summary>
        private void SPLMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_afcMixerData != null)
            {
                if (_afcMixerData.SplMixerValues.Value)
                {
                    for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                        if (_afcMixerData.InAncMixerValues[i].Value)
                        {
                            if (_checkedButtonList[i].Enabled)
                                _saveStatus[i] = _afcMixerData.MixerValues[i].Value;
                            _checkedButtonList[i].Enabled = false;
                            _afcMixerData.MixerValues[i].Value = false;
                        }

                    var routerIndex = _afcMixerData.InAnCrouter.Value;
                    if (routerIndex < 0xFF)
                        _afcMixerData.MixerValues[routerIndex].Value = false;
                }
            }

            UpdateInputLocks();
            UpdateOutButtonsEnabled();
        }

        /// <summary>
        /// Only recomputes input locks and output buttons; the auto mixer flags are worked out by
        /// InAutoMixerView_PropertyChanged.
        /// </summary>
        private void AutoMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

            UpdateInputLocks();
            UpdateOutButtonsEnabled();
        }

        /// <summary>
        /// Recomputes the lock of every analog input, then every Dante input. A channel is locked
        /// when the ducker is on and it is a ducker input, or when SPL is on and it is an ANC
        /// input. It is also locked on modules with an auto mixer when the ducker is on and the
        /// channel is an auto mixer input.
        /// </summary>
        private void UpdateInputLocks()
        {
            if (_afcMixerData != null && (_afcMixerData.DuckerMixerValues.Value || _afcMixerData.SplMixerValues.Value == true))
            {
                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    // The button's Enabled state tells whether the mix value has already been
                    // saved. Example: channel 2 is mixed (true) and becomes a ducker input. It is
                    // enabled, so true is saved, the value is cleared and the button is disabled.
                    // Later passes find it disabled and keep the saved true.
                    bool temp = _checkedButtonList[i].Enabled;

                    if (_afcMixerData.DuckerMixerValues.Value && _afcMixerData.InDuckerMixerValues[i].Value)
                    {
                        if (temp)
                        {
                            _saveStatus[i] = _afcMixerData.MixerValues[i].Value;
                            _afcMixerData.MixerValues[i].Value = false;
                        }

                        _checkedButtonList[i].Enabled = false;
                    }
                    else if ((_afcMixerData.SplMixerValues.Value && _afcMixerData.InAncMixerValues[i].Value)
                        || (BasicConfig.ModuleInfo.IsHaveAutoMixer && _afcMixerData.DuckerMixerValues.Value && _afcMixerData.InAutoMixerValues[i].Value))
                    {
                        if (temp)
                        {
                            _saveStatus[i] = _afcMixerData.MixerValues[i].Value;
                            _afcMixerData.MixerValues[i].Value = false;
                        }

                        _checkedButtonList[i].Enabled = false;
                    }
                    else
                    {
                        // A disabled button means the value was saved, so unlocking restores it.
                        // Buttons that were already enabled keep their live value.
                        if (!temp)
                            _afcMixerData.MixerValues[i].Value = _saveStatus[i];

                        _checkedButtonList[i].Enabled = true;
                    }
                }
            }
            else
            {
                // With neither ducker nor SPL on, every input is unlocked and any saved value is
                // restored.
                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    bool temp = _checkedButtonList[i].Enabled;

                    if (!temp)
                        _afcMixerData.MixerValues[i].Value = _saveStatus[i];

                    _checkedButtonList[i].Enabled = true;
                }
            }

            // The Dante pass indexes the ducker and ANC assignment arrays by the Dante index i.
            // Its auto mixer check uses DanteInAutoMixerValues and its own saved states.
            if (_afcMixerData != null && (_afcMixerData.DuckerMixerValues.Value || _afcMixerData.SplMixerValues.Value == true))
            {
                for (int i = 0; i < BasicConfig.ModuleInfo.InDigitChnNum; i++)
                {
                    bool temp = _danteInBtnList[i].Enabled;

                    if (_afcMixerData.DuckerMixerValues.Value && _afcMixerData.InDuckerMixerValues[i].Value)
                    {
                        if (temp)
                        {
                            _saveDanteStatus[i] = _afcMixerData.DanteMixerValues[i].Value;
                            _afcMixerData.DanteMixerValues[i].Value = false;
                        }

                        _danteInBtnList[i].Enabled = false;
                    }
                    else if ((_afcMixerData.SplMixerValues.Value && _afcMixerData.InAncMixerValues[i].Value)
                        || (BasicConfig.ModuleInfo.IsHaveAutoMixer && _afcMixerData.DuckerMixerValues.Value && _afcMixerData.DanteInAutoMixerValues[i].Value))
                    {
                        if (temp)
                        {
                            _saveDanteStatus[i] = _afcMixerData.DanteMixerValues[i].Value;
                            _afcMixerData.DanteMixerValues[i].Value = false;
                        }

                        _danteInBtnList[i].Enabled = false;
                    }
                    else
                    {
                        if (!temp)
                            _afcMixerData.DanteMixerValues[i].Value = _saveDanteStatus[i];

                        _danteInBtnList[i].Enabled = true;
                    }
                }
            }
            else
            {
                for (int i = 0; i < BasicConfig.ModuleInfo.InDigitChnNum; i++)
                {
                    bool temp = _danteInBtnList[i].Enabled;

                    if (!temp)
                        _afcMixerData.DanteMixerValues[i].Value = _saveDanteStatus[i];

                    _danteInBtnList[i].Enabled = true;
                }
            }
        }

        private void InANCMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_afcMixerData != null)
                if (_afcMixerData != null)
                {
                    // ANC counts as in use when any input is assigned or a router channel (index
                    // below 255) is set.
                    IsAncEnable = !_afcMixerData.InAncMixerValues.All(v => v.Value == false) || _afcMixerData.InAnCrouter.Value < 255;

                    // Reruns the SPL handler so the changed assignments take effect on the input
                    // locks at once.
                    SPLMixerValues_PropertyChanged(null, null);
                }
        }

        private void InDuckerMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_afcMixerData != null)
                if (_afcMixerData != null)
                {
                    // The ducker counts as in use when any input is assigned or a router channel
                    // (index below 255) is set.
                    IsDuckerEnable = !_afcMixerData.InDuckerMixerValues.All(v => v.Value == false) || _afcMixerData.InDuckerrouter.Value < 255;

                    // Reruns the ducker handler so the changed assignments take effect on the
                    // input locks at once.
                    DuckerMixerValues_PropertyChanged(null, null);
                }
        }

        /// <summary>
        /// Derives IsAutoMixerEnable from the analog and Dante auto mixer assignments and the
        /// bypass switch, may switch ducking off, then refreshes the locks.
        /// </summary>
        private void InAutoMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_afcMixerData != null)
            {
                bool isExistHasEnable = false;
                bool isExistNotEnabled = true;
                // Only the first InDigitChnNum Dante entries are checked. With no Dante channels,
                // "any enabled" stays false and "none enabled" stays true.
                if (BasicConfig.ModuleInfo.InDigitChnNum != 0)
                {
                    isExistHasEnable = _afcMixerData.DanteInAutoMixerValues.ToList().GetRange(0, (int)BasicConfig.ModuleInfo.InDigitChnNum).Exists(d => d.Value == true);
                    isExistNotEnabled = _afcMixerData.DanteInAutoMixerValues.ToList().GetRange(0, (int)BasicConfig.ModuleInfo.InDigitChnNum).All(v => v.Value == false);
                }

                // Any analog auto mixer input enables it. A Dante input enables it only while
                // bypass is off.
                IsAutoMixerEnable = !_afcMixerData.InAutoMixerValues.All(v => v.Value == false) || (isExistHasEnable && !_afcMixerData.ByPass.Value);

                // && binds before ||, so ducking is turned off when bypass is on, or when no
                // analog and no Dante input is in the auto mixer.
                if (BasicConfig.ModuleInfo.IsHaveAutoMixer && (_afcMixerData.InAutoMixerValues.All(v => v.Value == false) && isExistNotEnabled || _afcMixerData.ByPass.Value))
                    _afcMixerData.DuckerMixerValues.Value = false;

                // Refreshes input locks and output buttons with the new auto mixer state.
                AutoMixerValues_PropertyChanged(null, null);
            }
        }

        #endregion PropertyChanged

        /// <summary>
        /// When disposing, the designer component container is released before the base class
        /// disposes the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
