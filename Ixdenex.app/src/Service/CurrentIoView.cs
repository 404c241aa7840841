/*
 * Tracks one current view per named group and the current input and output channel numbers, all in
 * static state shared by every caller. Views are bound into groups; when a bound view reports
 * becoming current, it is recorded as its group's entry in CurrentView, CurrentChanged is raised,
 * and the group's other members are set not current.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixdenex.gui.Lib;

namespace Ixdenex.app.Service
{
    public class CurrentIoView
    {
        public static Dictionary<string, ICurrentView> CurrentView { get; } = new Dictionary<string, ICurrentView>();
        private static readonly Dictionary<string, List<ICurrentView>> SelectedGroupDic = new Dictionary<string, List<ICurrentView>>();

        private static int _currentInNumber;
        private static int _currentOutNumber;

        public static int CurrentInNumber
        {
            get { return _currentInNumber; }
            set
            {
                _currentInNumber = value;
                // Raised on every assignment, even when the value is unchanged, with a null sender
                // and null arguments.
                InOrOutChannelChange?.Invoke(null, null);
            }
        }

        public static int CurrentOutNumber
        {
            get { return _currentOutNumber; }
            set
            {
                _currentOutNumber = value;
                InOrOutChannelChange?.Invoke(null, null);
            }
        }

        public static event EventHandler InOrOutChannelChange;

        public static event EventHandler CurrentChanged;

        public static void ClearSelected()
        {
            ICurrentView[] items = CurrentView.Values.ToArray();
            foreach (ISelectedable view in items)
                view.IsSelected = false;
        }

        /// <summary>
        /// Appends the views to the group and creates the group on first use, so binding the same
        /// view twice lists it twice and subscribes its handler twice.
        /// </summary>
        public static void Binding(string groupName, params ICurrentView[] selecteds)
        {
            if (!SelectedGroupDic.ContainsKey(groupName))
                SelectedGroupDic.Add(groupName, new List<ICurrentView>());

            SelectedGroupDic[groupName].AddRange(selecteds);

            foreach (ICurrentView item in selecteds)
            {
                item.CanCurrent = true;
                item.CurrentChanged += s_CurrentChanged;
            }
        }

        /// <summary>
        /// Detaches the handler from each view only when the group exists; the group's list of
        /// views is left as it is.
        /// </summary>
        public static void UnBinding(string groupName, params ICurrentView[] selecteds)
        {
            if (SelectedGroupDic.ContainsKey(groupName))
            {
                foreach (ICurrentView item in selecteds)
                    item.CurrentChanged -= s_CurrentChanged;
            }
        }

        private static void s_CurrentChanged(object sender, EventArgs e)
        {
            ICurrentView tmpview = sender as ICurrentView;
            SelectedItemCurrentChangedd(tmpview);
        }

        private static void SelectedItemCurrentChangedd(ICurrentView item)
        {
            // Finds the first group that contains the view; a default pair with a null Value means
            // the view belongs to no group, and then nothing happens.
            var list = SelectedGroupDic.FirstOrDefault(kvp => kvp.Value.Contains(item));
            if (list.Value != null)
            {
                // Only a view turning current is handled, so a view that turns not current,
                // including those switched off below, changes nothing here.
                if (!item.IsCurrent)
                    return;

                UpdateSelectedItem(list.Key, item);

                foreach (ICurrentView view in list.Value)
                    if (view != item)
                        view.IsCurrent = false;
            }
        }

        private static void UpdateSelectedItem(string groupName, ICurrentView sb)
        {
            if (CurrentView.ContainsKey(groupName))
            {
                // The view being replaced gets IsShowCurrent set before it is swapped out; e.g.
                // with A current in group g, B becoming current sets A.IsShowCurrent and stores B
                // under g.
                CurrentView[groupName].IsShowCurrent = true;
                CurrentView[groupName] = sb;
            }
            else
            {
                CurrentView.Add(groupName, sb);
            }

            CurrentChanged?.Invoke(null, EventArgs.Empty);
        }
    }
}
