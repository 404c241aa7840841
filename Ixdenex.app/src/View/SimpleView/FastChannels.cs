/*
 * Turns a small arrow control into a drop-down for picking the current input or output channel. A
 * left click rebuilds the menu from the channel names held in the view data and shows it just
 * below the arrow. Choosing an entry stores the channel number as current, refreshes every main
 * view on the same side, then simulates a mouse-down on the matching channel view. InOrOut picks
 * the side, and the menu is also handed to BaseView.FastInput and hidden whenever MainView raises
 * ResEvent.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using Ixdenex.app.Service;
using Ixdenex.app.View.SimpleView.CollectionView;

using Ixdenex.bas.Configuration;
using Ixdenex.bas.Manager;

using Ixdenex.gui;

using Ixdenex.app.Properties;
#endregion

namespace Ixdenex.app.View.SimpleView
{
    public partial class FastChannels : Control
    {
        public FastChannels()
        {
            InitializeComponent();

            // This runs after InitializeComponent because the child controls exist only from then
            // on; the ContextMenuStrip is a component rather than a child control, so its font is
            // set on its own line below.
            ChangeFontSize(this.Controls);

            contextMenuStrip_inputs.Font = DevManager.GlobalFont;

            MainView.ResEvent += new EventHandler(MainView_ResEvent);
        }

        /// <summary>
        /// Closes an open channel list when ResEvent fires so it does not stay on screen.
        /// </summary>
        void MainView_ResEvent(object sender, EventArgs e)
        {
            if (contextMenuStrip_inputs.Visible)
            {
                contextMenuStrip_inputs.Hide();
            }
        }

        private void FastChannels_LocationChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Recurses through the whole control tree, keeping each control's point size but swapping
        /// in the global font family; a 9 pt label stays 9 pt.
        /// </summary>
        private void ChangeFontSize(Control.ControlCollection parent)
        {
            foreach (Control each in parent)
            {
                each.Font = new Font(DevManager.GlobalFont.FontFamily, each.Font.Size);

                if (each.HasChildren)
                {
                    ChangeFontSize(each.Controls);
                }
            }
        }

        /// <summary>
        /// Left selects the input behaviour; every other value takes the output branch in both
        /// handlers.
        /// </summary>
        public EViewType InOrOut { get; set; }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (this.InOrOut == EViewType.Left)
            {
                #region Input
                if (e.Button == MouseButtons.Left)
                {
                    AllMixerViewData viewData = ViewDataService.GetViewData(typeof(AllMixerViewData)) as AllMixerViewData;
                    InputCollectionView inputView = ViewCollection.GetView<InputCollectionView>();

                    // Clearing first drops the previous click's entries, including the designer's
                    // placeholder items "1" and "2", so the list always matches the current names
                    // and visibility.
                    contextMenuStrip_inputs.Items.Clear();
                    // Tag holds the channel index rather than the menu position, so hidden
                    // channels leave gaps: with channel 1 hidden, the first two entries carry tags
                    // 0 and 2.
                    for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; ++i)
                    {
                        ToolStripItem item = new ToolStripMenuItem()
                        {
                            Text = viewData.InputChanName[i].Value,
                            Tag = i
                        };
                        if (inputView.IsVisiable(i))
                        {
                            contextMenuStrip_inputs.Items.Add(item);
                        }

                    }

                    // Digital channels are appended with no visibility check and tagged from 16
                    // upward, so digital channel 0 maps to 16 in the click handler.
                    if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
                    {
                        MatrixParm _parm = new MatrixParm()
                        {
                           
                            CurInIndex = 1,
                            CurOutIndex = 1,
                            TotalOutnum = 34,
                            TotalInNum = 39
                        };
                        List<int> nIn = new List<int>();


                        // The view data type is looked up by name in this control's own namespace
                        // and then passed, with the fixed totals and an empty list, to the view
                        // data service.
                        Type type = Assembly.GetExecutingAssembly().GetType(this.GetType().Namespace + ".MatrixMixerViewData", false);
                        MatrixMixerViewData outputView = (MatrixMixerViewData)ViewDataService.GetViewData(type, _parm, nIn);

                        for (int j = 0; j < BasicConfig.ModuleInfo.InDigitChnNum; ++j)
                        {
                            ToolStripItem item = new ToolStripMenuItem()
                            {
                                Text = outputView.InputChanName[j].Value,
                                Tag = j + 16
                            };

                            contextMenuStrip_inputs.Items.Add(item);

                        }
                    }

                    // The y offset of Height - 2 lets the menu overlap the arrow's bottom two
                    // pixels.
                    contextMenuStrip_inputs.Show(this, 0, this.Height - 2);
                }
                // The base click runs for every button, not only the left one.
                base.OnMouseClick(e);
                #endregion
            }
            else//Output
            {
                #region Output
                // Mirrors the input branch, using output names, output visibility and the output
                // channel count.
                if (e.Button == MouseButtons.Left)
                {
                    AllMixerViewData viewData = ViewDataService.GetViewData(typeof(AllMixerViewData)) as AllMixerViewData;
                    OutputCollectionView outputView = ViewCollection.GetView<OutputCollectionView>();

                    contextMenuStrip_inputs.Items.Clear();

                    for (int i = 0; i < BasicConfig.ModuleInfo.OutChnnNum; ++i)
                    {
                        ToolStripItem item = new ToolStripMenuItem()
                        {
                            Text = viewData.OutputChanName[i].Value,
                            Tag = i
                        };

                        if (outputView.IsVisiable(i))
                        {
                            contextMenuStrip_inputs.Items.Add(item);
                        }
                    }

                    if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
                    {
                        MatrixParm _parm = new MatrixParm()
                        {
                            CurInIndex = 1,
                            CurOutIndex = 1,
                            TotalOutnum = 34,
                            TotalInNum = 39
                        };
                        List<int> nIn = new List<int>();


                        Type type = Assembly.GetExecutingAssembly().GetType(this.GetType().Namespace + ".MatrixMixerViewData", false);
                        MatrixMixerViewData outputView1 = (MatrixMixerViewData)ViewDataService.GetViewData(type, _parm, nIn);
                        for (int j = 0; j < BasicConfig.ModuleInfo.OutDigitChnNum; ++j)
                        {
                            ToolStripItem item = new ToolStripMenuItem()
                            {
                                Text = outputView1.OutputChanName[j].Value,
                                Tag = j + 16
                            };

                            contextMenuStrip_inputs.Items.Add(item);

                        }
                    }
                    contextMenuStrip_inputs.Show(this, 0, this.Height - 2);
                }
                base.OnMouseClick(e);
                #endregion
            }

            // This runs after either branch and for any button, leaving this menu as the only
            // entry in FastInput.
            BaseView.FastInput.Clear();
            BaseView.FastInput.Add(contextMenuStrip_inputs);
        }

        private void contextMenuStrip_inputs_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (this.InOrOut == EViewType.Left)//Input
            {
                // Tags are ints set in OnMouseClick, so ToString then int.Parse gives back the
                // channel index.
                int number = int.Parse(e.ClickedItem.Tag.ToString());
                CurrentIoView.CurrentInNumber = number;

                // Every left-side main view is updated to the new number before the channel view
                // is selected.
                foreach (var eachview in ViewCollection.BaseMainViewDic.Values)
                {
                    if (eachview.InOrOut == EViewType.Left)
                        ViewCollection.UpdateViewData(eachview.GetType(), number, EViewType.Left, 0);
                }

                // A synthetic left mouse-down at (0,0) stands in for a real click on the view
                // named "InputView" plus the number, for example "InputView16". If no such view
                // exists, the method returns, but the current number and view data have already
                // changed.
                MouseEventArgs e1 = new MouseEventArgs(MouseButtons.Left, 0, 0, 0, 0);
                InputView inputView = ViewCollection.GetView<InputView>("InputView" + number);
                if (inputView == null)
                {
                    return;
                }
                inputView.OnControlAndChild_MouseDown(inputView, e1);
            }
            else //Output
            {
                // Output counterpart: it sets CurrentOutNumber, updates the right-side views, then
                // targets "OutputView" plus the number.
                int number = int.Parse(e.ClickedItem.Tag.ToString());

                CurrentIoView.CurrentOutNumber = number;
                

                foreach (var eachview in ViewCollection.BaseMainViewDic.Values)
                {
                    if (eachview.InOrOut == EViewType.Right)
                        ViewCollection.UpdateViewData(eachview.GetType(), number, EViewType.Right, 0);
                }

                MouseEventArgs e1 = new MouseEventArgs(MouseButtons.Left, 0, 0, 0, 0);
                OutputView outputView = ViewCollection.GetView<OutputView>("OutputView" + number);
                if (outputView == null)
                {
                    return;
                }
                outputView.OnControlAndChild_MouseDown(outputView, e1);
            }
        }
    }
}
