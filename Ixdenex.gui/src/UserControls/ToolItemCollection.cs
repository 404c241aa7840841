/*
 * A list of ToolItem tied to its owning ToolBar; GetIndexOfRange finds an item by reference and
 * returns -1 when it is absent.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Ixdenex.gui.UserControls
{
    [ListBindable(false)]
    public class ToolItemCollection : List<ToolItem>
    {

        private ToolBar _owner;

        public ToolItemCollection(ToolBar owner)
        {
            _owner = owner;
        }

        public int GetIndexOfRange(ToolItem item)
        {
            int index = -1;

            for (int i = 0; i < Count; i++)
                if (item == this[i])
                    return index = i;
            return index;
        }

    }
}
