/*
 * Rescales control fonts against the screen DPI. CreatCurrentDpi stores a form's horizontal DPI in
 * shared static state. ChangeDpi then walks a control tree and sets each handled control's font to
 * its first-recorded size times 96 divided by that DPI. Original sizes live in per-type
 * dictionaries keyed by control Name, so later calls start again from the recorded size rather
 * than compounding. CreatCurrentDpi must run first, and IsUnAutoSizeWithDpi must be true, or
 * ChangeDpi changes nothing.
 */
using System.Collections.Generic;

using System.Drawing;

using System.Linq;

using System.Windows.Forms;

namespace Ixdenex.gui.Lib
{
    public class MultiDpi
    {
        /// <summary>
        /// 不遵从系统DPI设置
        /// </summary>
        public static bool IsUnAutoSizeWithDpi { get; set; }

        /// <summary>
        /// Set only by CreatCurrentDpi. While it is still 0, ChangeDpi returns early.
        /// </summary>
        private static float CurrentDpi { get; set; }
        private static readonly float DefaultDpi = 96;//DPI100%

        //用于存储各控件默认的字体大小
        private static readonly Dictionary<string, float> LabelDictionary = new Dictionary<string, float>();
        private static readonly Dictionary<string, float> ToolStripDictionary = new Dictionary<string, float>();
        private static readonly Dictionary<string, float> UserControlDictionary = new Dictionary<string, float>();
        private static readonly Dictionary<string, float> ButtonDictionary = new Dictionary<string, float>();
        private static readonly Dictionary<string, float> CheckBoxDictionary = new Dictionary<string, float>();
        private static readonly Dictionary<string, float> GroupBoxDictionary = new Dictionary<string, float>();

        /// <summary>
        /// 获得当前DPI
        /// </summary>
        public static void CreatCurrentDpi(Form frm)
        {
            // CreateGraphics ties the DPI reading to this form's screen. Only DpiX is kept, and it
            // is applied to every size.
            Graphics currentGraphics = frm.CreateGraphics();
            CurrentDpi = currentGraphics.DpiX;
            currentGraphics.Dispose();
        }

        /// <summary>
        /// 根据屏幕DPI被放大或缩小后的比率调整字体大小
        /// </summary>
        public static void ChangeDpi(Control control)
        {
            //不自动调整控制界面
            if (!IsUnAutoSizeWithDpi) return;

            //在DPI为100%的环境下设置的界面, 不需要调整
            if(CurrentDpi <= 0 || CurrentDpi == DefaultDpi) return;

            // Branches are tried in this order and only the first match is rescaled. Other control
            // types keep their font, but their children are still visited.
            if (control is Label)
            {
                // The key is Name only, so two labels sharing a Name both use the size of
                // whichever was seen first.
                if (LabelDictionary.Where(info => info.Key == control.Name).Count() == 0) //记录label默认字体大小
                    LabelDictionary.Add(control.Name, control.Font.Size);
                // A 9pt label at 144 DPI becomes 9 * 96 / 144 = 6pt, and a repeat call still
                // starts from the recorded 9. Only family and size carry into the new font.
                control.Font = new Font(control.Font.FontFamily, LabelDictionary[control.Name] * DefaultDpi / CurrentDpi);
            }
            else if (control is UserControl)
            {
                if (UserControlDictionary.Where(info => info.Key == control.Name).Count() == 0) //记录UserControl默认字体大小
                    UserControlDictionary.Add(control.Name, control.Font.Size);
                control.Font = new Font(control.Font.FontFamily, UserControlDictionary[control.Name] * DefaultDpi / CurrentDpi);
            }
            else if (control is ToolStrip)
            {
                if (ToolStripDictionary.Where(info => info.Key == control.Name).Count() == 0) //记录ToolStrip默认字体大小
                    ToolStripDictionary.Add(control.Name, control.Font.Size);
                control.Font = new Font(control.Font.FontFamily, ToolStripDictionary[control.Name] * DefaultDpi / CurrentDpi);
            }
            else if (control is Button)
            {
                if (ButtonDictionary.Where(info => info.Key == control.Name).Count() == 0) //记录Button默认字体大小
                    ButtonDictionary.Add(control.Name, control.Font.Size);
                control.Font = new Font(control.Font.FontFamily, ButtonDictionary[control.Name] * DefaultDpi / CurrentDpi);
            }
            else if (control is CheckBox)
            {
                if (CheckBoxDictionary.Where(info => info.Key == control.Name).Count() == 0) //记录CheckBox默认字体大小
                    CheckBoxDictionary.Add(control.Name, control.Font.Size);
                control.Font = new Font(control.Font.FontFamily, CheckBoxDictionary[control.Name] * DefaultDpi / CurrentDpi);
            }
            else if (control is GroupBox)
            {
                if (GroupBoxDictionary.Where(info => info.Key == control.Name).Count() == 0) //记录GroupBox默认字体大小
                    GroupBoxDictionary.Add(control.Name, control.Font.Size);
                control.Font = new Font(control.Font.FontFamily, GroupBoxDictionary[control.Name] * DefaultDpi / CurrentDpi);
            }

            // Recursion reaches every nested child, so passing a form rescales its whole tree.
            if (control.Controls.Count > 0)
            {
                foreach (Control item in control.Controls)
                {
                    ChangeDpi(item);
                }
            }
        }
    }
}
