using System.Collections.Generic;
using System.Linq;

namespace Ixdenex.gui.Lib
{
    /// <summary>
    /// Keeps the selection of ISelectedable items bound in named groups (see SelectedGroup). Only
    /// one group holds a selection at a time: selecting an item without Ctrl/Shift, or in another
    /// group, clears the others. SelectedList holds the selected items in selection order.
    /// </summary>
    public static class SelectedBinding
    {
        private static readonly Dictionary<string, List<ISelectedable>> Groups = new Dictionary<string, List<ISelectedable>>();
        private static string _currentGroup;
        private static bool _selectingAll;

        public static List<ISelectedable> SelectedList { get; } = new List<ISelectedable>();

        public static void Binding(string groupName, params ISelectedable[] items)
        {
            if (!Groups.ContainsKey(groupName))
                Groups.Add(groupName, new List<ISelectedable>());
            foreach (var item in items)
            {
                if (Groups[groupName].Contains(item)) continue;
                Groups[groupName].Add(item);
                item.CanSelected = true;
                item.SelectedChanged += Item_SelectedChanged;
            }
        }

        /// <summary>
        /// Selects every item of the group that holds the current selection (Ctrl+A).
        /// </summary>
        public static void CurrentGroupSelectAll()
        {
            if (_currentGroup == null) return;
            _selectingAll = true;
            try
            {
                foreach (var item in Groups[_currentGroup])
                    item.IsSelected = true;
            }
            finally
            {
                _selectingAll = false;
            }
        }

        private static void Item_SelectedChanged(object sender, SelectedChangedEventArgs args)
        {
            var item = (ISelectedable)sender;
            if (!item.IsSelected)
            {
                SelectedList.Remove(item);
                return;
            }
            string group = Groups.First(g => g.Value.Contains(item)).Key;
            if (group != _currentGroup || !(args.IsAppend || _selectingAll))
                foreach (var other in SelectedList.ToArray())
                    if (other != item)
                    {
                        other.IsSelected = false;
                        SelectedList.Remove(other);
                    }
            _currentGroup = group;
            if (!SelectedList.Contains(item)) SelectedList.Add(item);
        }
    }
}
