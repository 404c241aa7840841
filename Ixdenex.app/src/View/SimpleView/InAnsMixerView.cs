/*
 * Keeps the input mixer buttons of this view in line with the ducker, SPL/ANC and auto-mixer
 * assignments held in _ansMixerViewData. Each assignment handler first recomputes a flag
 * (IsAncEnable, IsDuckerEnable or IsAutoMixerEnable). It then adjusts MixerValues and calls
 * UpdateInputLocks and UpdateOutButtonsEnabled. UpdateInputLocks disables the analog and Dante
 * input buttons of channels taken by an active ducker, SPL or auto mixer. Before clearing a
 * channel's mixer value it saves that value into _saveStatus or _saveDanteStatus, and it writes
 * the value back when the button is enabled again. A button's Enabled state is what records
 * whether its value is currently saved.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.NetData;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    public partial class InAnsMixerView : BaseView
    {
        /// <summary>
        /// When the ducker is on, each input assigned to it is saved, cleared and locked. The input
        /// named by the ducker router is also cleared.
        /// </summary>
        private void DuckerMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_ansMixerViewData != null)
            {
                if (_ansMixerViewData.DuckerMixerValues.Value)
                {
                    for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                    {
                        if (_ansMixerViewData.InDuckerMixerValues[i].Value)
                        {
                            // Checking Enabled means only the first pass saves the value, so a
                            // later pass cannot overwrite the saved value with the false written
                            // below.
                            if (_myCheckButtonList[i].Enabled)
                                _saveStatus[i] = _ansMixerViewData.MixerValues[i].Value;
                            _myCheckButtonList[i].Enabled = false;
                            _ansMixerViewData.MixerValues[i].Value = false;
                        }
                    }

                    var index = _ansMixerViewData.InDuckerrouter.Value;
                    // For example, InDuckerrouter 3 clears MixerValues[3]. That value is not saved
                    // and the button's state is left as it is.
                    if (index < 255)
                    {
                        _ansMixerViewData.MixerValues[index].Value = false;

                    }
                }
            }             

            // This runs whether or not the ducker is on, so turning the ducker off restores and
            // re-enables its inputs.
            UpdateInputLocks();
            UpdateOutButtonsEnabled();
        }


        /// <summary>
        /// Follows the same steps as the ducker handler, but is driven by SplMixerValues and
        /// InAncMixerValues, with InAnCrouter as the routed input.
        /// </summary>
        private void SPLMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_ansMixerViewData != null)
            {
                if (_ansMixerViewData.SplMixerValues.Value)
                {
                    for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                    {
                        if (_ansMixerViewData.InAncMixerValues[i].Value)
                        {
                            if (_myCheckButtonList[i].Enabled)
                                _saveStatus[i] = _ansMixerViewData.MixerValues[i].Value;
                            _myCheckButtonList[i].Enabled = false;
                            _ansMixerViewData.MixerValues[i].Value = false;
                        }
                    }

                    var index = _ansMixerViewData.InAnCrouter.Value;
                    if (index < 255)
                    {
                        _ansMixerViewData.MixerValues[index].Value = false;
                    }
                }
            }

            UpdateInputLocks();
            UpdateOutButtonsEnabled();

        }


        /// <summary>
        /// Acts only when the module has an auto mixer and DuckerMixerValues is on. Each auto-mixer
        /// input is then set to true. The lock pass that follows saves that true and clears the
        /// input again while it stays locked.
        /// </summary>
        private void AutoMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_ansMixerViewData != null && BasicConfig.ModuleInfo.IsHaveAutoMixer)
            {
                if (_ansMixerViewData.DuckerMixerValues.Value)
                {
                    for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                    {
                        if (_ansMixerViewData.InAutoMixerValues[i].Value)
                        {
                            _ansMixerViewData.MixerValues[i].Value = true;
                        }
                    }
                }
            }
            UpdateInputLocks();
            UpdateOutButtonsEnabled();
        }


        /// <summary>
        /// Worked example: input 2 is in the ducker, the ducker is on, its button is enabled and
        /// MixerValues[2] is true. This pass saves true, writes false and disables the button. Once
        /// the ducker and SPL are both off, the disabled button gets true back and is enabled.
        /// </summary>
        private void UpdateInputLocks()
        {
            if (_ansMixerViewData != null && (_ansMixerViewData.DuckerMixerValues.Value || _ansMixerViewData.SplMixerValues.Value))
            {
                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    var isEnabled  = _myCheckButtonList[i].Enabled;
                    var isInDucker = _ansMixerViewData.DuckerMixerValues.Value && _ansMixerViewData.InDuckerMixerValues[i].Value;
                    var isInSpl    = _ansMixerViewData.SplMixerValues.Value && _ansMixerViewData.InAncMixerValues[i].Value;
                    var isInAuto   = (BasicConfig.ModuleInfo.IsHaveAutoMixer && _ansMixerViewData.DuckerMixerValues.Value && _ansMixerViewData.InAutoMixerValues[i].Value);

                    if (isInDucker || isInSpl || isInAuto)
                    {
                        if (isEnabled)
                        {
                            _saveStatus[i] = _ansMixerViewData.MixerValues[i].Value;
                            _ansMixerViewData.MixerValues[i].Value = false;
                        }

                        _myCheckButtonList[i].Enabled = false;
                    }
                    else
                    {
                        // A button that is already enabled keeps whatever the user set. Only a
                        // button coming out of a lock gets its saved value.
                        if (!isEnabled)                             
                            _ansMixerViewData.MixerValues[i].Value = _saveStatus[i];
                        
                        _myCheckButtonList[i].Enabled = true;
                    }
                }
            }
            else
            {
                // With neither the ducker nor SPL on, every locked input gets its saved value back
                // and all buttons are enabled.
                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    var isEnabled = _myCheckButtonList[i].Enabled;
                    if (!isEnabled)
                    {
                        _ansMixerViewData.MixerValues[i].Value = _saveStatus[i];
                    }
                    _myCheckButtonList[i].Enabled = true;
                }
            }

            if (_ansMixerViewData != null && (_ansMixerViewData.DuckerMixerValues.Value || _ansMixerViewData.SplMixerValues.Value))
            {
                // Dante inputs follow the same rule over InDigitChnNum entries. Auto-mixer
                // membership comes from DanteInAutoMixerValues, while ducker and SPL membership
                // use the same index i into the analog arrays.
                for (int i = 0; i < BasicConfig.ModuleInfo.InDigitChnNum; i++)
                {
                    var isEnabled  = _danteInBtnList[i].Enabled;
                    var isInDucker = _ansMixerViewData.DuckerMixerValues.Value && _ansMixerViewData.InDuckerMixerValues[i].Value;
                    var isInSpl    = _ansMixerViewData.SplMixerValues.Value && _ansMixerViewData.InAncMixerValues[i].Value;
                    var isInAuto   = BasicConfig.ModuleInfo.IsHaveAutoMixer && _ansMixerViewData.DuckerMixerValues.Value && _ansMixerViewData.DanteInAutoMixerValues[i].Value;

                    if (isInDucker || isInSpl || isInAuto)
                    {
                        if (isEnabled)
                        {
                            _saveDanteStatus[i] = _ansMixerViewData.DanteMixerValues[i].Value;
                            _ansMixerViewData.DanteMixerValues[i].Value = false;
                        }

                        _danteInBtnList[i].Enabled = false;

                    }
                    else
                    {
                        if (!isEnabled)                         
                            _ansMixerViewData.DanteMixerValues[i].Value = _saveDanteStatus[i];                        
                        _danteInBtnList[i].Enabled = true;
                    }
                }
            }
            else
            {
                for (int i = 0; i < BasicConfig.ModuleInfo.InDigitChnNum; i++)
                {
                    var isEnabled = _danteInBtnList[i].Enabled;
                    if (!isEnabled)
                    {
                        _ansMixerViewData.DanteMixerValues[i].Value = _saveDanteStatus[i];
                    }
                    _danteInBtnList[i].Enabled = true;
                }
            }
        }

        private void InANCMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_ansMixerViewData != null)
            {
                if (_ansMixerViewData != null)
                {
                    // True when any input is assigned or the router holds a real index. The SPL
                    // handler is then called directly with null arguments, which it does not read.
                    IsAncEnable = _ansMixerViewData.InAncMixerValues.Any(v =>v.Value) || _ansMixerViewData.InAnCrouter.Value < 255;//255 无效值
                    SPLMixerValues_PropertyChanged(null, null);
                }    
            }
        }

        private void InDuckerMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_ansMixerViewData != null)
            {
                if (_ansMixerViewData != null)
                {
                    // Same rule for the ducker: any assigned input or a router index below 255
                    // turns the flag on before the ducker handler is reapplied.
                    IsDuckerEnable = _ansMixerViewData.InDuckerMixerValues.Any(v =>v.Value) || _ansMixerViewData.InDuckerrouter.Value < 255;//255 无效值
                    DuckerMixerValues_PropertyChanged(null, null);
                }    
            }
        }

        private void InAutoMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_ansMixerViewData != null)
            {
                bool isAutoEnable = false;
                bool isAutoUsed = true;
                if (BasicConfig.ModuleInfo.InDigitChnNum != 0)
                {
                    // Only the first InDigitChnNum Dante entries are checked. isAutoUsed is true
                    // when none of them is assigned, and it stays true on modules without Dante
                    // inputs. isAutoEnable is true when at least one of them is assigned.
                    isAutoUsed = _ansMixerViewData.DanteInAutoMixerValues.ToList().GetRange(0, (int) BasicConfig.ModuleInfo.InDigitChnNum).All(v => !v.Value);
                    isAutoEnable = _ansMixerViewData.DanteInAutoMixerValues.ToList().GetRange(0, (int)BasicConfig.ModuleInfo.InDigitChnNum).Exists(d => d.Value);//是否使用AUTO功能
                    
                }
                // Analog auto assignments turn the flag on even under bypass. Dante assignments
                // count only when ByPass is off.
                IsAutoMixerEnable = _ansMixerViewData.InAutoMixerValues.Any(v => v.Value) || (isAutoEnable && !_ansMixerViewData.ByPass.Value);

                // Since && binds tighter than ||, DuckerMixerValues is switched off when bypass is
                // on, or when no analog and no Dante input is assigned, provided the module has an
                // auto mixer.
                if (BasicConfig.ModuleInfo.IsHaveAutoMixer && (!_ansMixerViewData.InAutoMixerValues.Any(v => v.Value) && isAutoUsed || _ansMixerViewData.ByPass.Value))
                    _ansMixerViewData.DuckerMixerValues.Value = false;

                // Reapplies the auto-mixer handler, and with it the locks, after the gate above
                // may have changed.
                AutoMixerValues_PropertyChanged(null, null);
            }
        }
    }
}
