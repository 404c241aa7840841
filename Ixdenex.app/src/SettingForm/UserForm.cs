using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;
using static Ixdenex.bas.Core.Protocal;
using Ixdenex.bas.Manager;
using static Ixdenex.bas.Core.SubDevice;
using Ixdenex.bas.Core;
using Ixdenex.bas.Helper;
using Ixdenex.app.Configuration;
using Ixdenex.app.Forms;
using Ixdenex.app.SettingForm;

namespace Ixdenex.app.SettingForm
{
    public partial class UserForm : Form
    {
        /// <summary>
        /// Character codes the key-press filters always let through, whatever the length.
        /// </summary>
        readonly int[] _specialCharKey = new[] { 8, 13, 27 };

        ResourceManager g_rs_man;
        CultureInfo g_cul;

        /// <summary>
        /// Set from DevManager.UserParam.Users on each answer; null until the first one.
        /// </summary>
        private UserInfo_t[] _userInfos;

        private class UserTypeItem
        {
            public eUserType Type { get; set; }
            public string Name { get; set; }
        }

        private string _newUserName;

        public UserForm()
        {
            InitializeComponent();
            ListView_User.FullRowSelect = true;
          
        }

        /// <summary>
        /// False whenever not connected, whatever the user type.
        /// </summary>
        public bool CurrentIsAdmin
        {
            get
            {
                return
                    DevManager.ConnState && DevManager.CurrentUser.UserType == eUserType.USR_ADMINISTRATOR;
            }
        }

        private void UserForm_Load(object sender, EventArgs e)
        {
           
            // InitUi must come first: it binds the combo boxes and adds the ten rows that InitData
            // and the answers fill.
            InitUi();
            InitData();

        }

        private void UserForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            DevManager.GetUsered -= UserInfoManager_GetUsered;
            DevManager.SetUsered -= UserInfoManager_SetUsered;
            DevManager.DeviceLogoff -= DevManager_DeviceLogoff; ;
        }

        private void ListView_User_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            // Column widths are fixed: any drag is cancelled and the old width restored.
            ListView_User.Cursor = Cursors.Arrow;
            if (e.ColumnIndex >= 0)
            {
                e.Cancel = true;
                e.NewWidth = ListView_User.Columns[e.ColumnIndex].Width;
            }
        }

        private void ChangeReource()
        {
            // Any language other than the three listed uses the fr resources. The handlers call
            // this first, so their strings follow the configured language.
            switch (DeviceConfig.SysConfig.Language)
            {
                case "en-US":

                    g_rs_man = Langs.en.ResourceManager;
                    g_cul = Thread.CurrentThread.CurrentCulture;
                    break;

                case "zh-CN":

                    g_rs_man = Langs.chs.ResourceManager;
                    g_cul = Thread.CurrentThread.CurrentCulture;

                    break;

                case "zh-CHT":

                    g_rs_man = Langs.cht.ResourceManager;
                    g_cul = Thread.CurrentThread.CurrentCulture;

                    break;

                default:

                    g_rs_man = Langs.fr.ResourceManager;
                    g_cul = Thread.CurrentThread.CurrentCulture;

                    break;
                    
            }

        }

        private void InitUi()
        {
            ChangeReource();
            ControlBox = false;
            ListView_User.Enabled = false;
            ImageList _imgList = new ImageList { ImageSize = new Size(2, 18) };

            button_Exit.Visible = false;
            this.Text = g_rs_man.GetString("UserForm",g_cul);

            label_UserType.Text =g_rs_man.GetString("UserForm_UserType",g_cul);
            label_UserName.Text = g_rs_man.GetString("UserForm_UserName",g_cul);
            label_Pwd.Text = g_rs_man.GetString("UserForm_Pwd",g_cul);

            button_Eidt.Text = g_rs_man.GetString("UserForm_Modify",g_cul);
            button_Add.Text = g_rs_man.GetString("UserForm_Add",g_cul);
            button_Delete.Text = g_rs_man.GetString("UserForm_Delete",g_cul);
          
            button_Exit.Text = g_rs_man.GetString("UserForm_Exit",g_cul);

            List<UserTypeItem> items;
            if (CurrentIsAdmin)
                items = GetUserTypeItems(true);
            else
                items = GetUserTypeItems(false);

            //当前账户类型
            comboBox_CurrentUserType.DataSource = GetUserTypeItems(CurrentIsAdmin);
            comboBox_CurrentUserType.ValueMember = "Type";
            comboBox_CurrentUserType.DisplayMember = "Name";


            //账户类型
            comboBox_UserType.DataSource = items;
            comboBox_UserType.ValueMember = "Type";
            comboBox_UserType.DisplayMember = "Name";

           
            ListView_User.Columns[0].Text = g_rs_man.GetString("UserForm_ListviewID",g_cul);
            ListView_User.Columns[1].Text = g_rs_man.GetString("UserForm_ListviewUser",g_cul);
            ListView_User.Columns[2].Text = g_rs_man.GetString("UserForm_ListviewType",g_cul);

            // The list always has ten rows. GetUsered writes names into them from the top and
            // blanks the rest.
            for (int i = 0; i < 10; i++)
            {
                ListViewItem item = new ListViewItem(new[] { (i + 1).ToString(), "", "" }, -1);
                ListView_User.Items.Add(item);
            }

          
            
        }

        private void InitData()
        {
            ChangeReource();
            if (DevManager.CurrentDevice != null)
            {
                comboBox_CurrentUserType.SelectedValue = DevManager.CurrentUser.UserType;
                comboBox_UserType.Enabled = false;
                button_Add.Enabled = CurrentIsAdmin;
                button_Delete.Enabled = CurrentIsAdmin;

                label_CurrentUser.Text=g_rs_man.GetString("UserForm_CurrentUser",g_cul)+":" + DevManager.CurrentUser.Name + "   "+ g_rs_man.GetString("UserForm_UserType",g_cul)+":" + g_rs_man.GetString(CurrentIsAdmin ? "UserForm_Admin" : "UserForm_CommonUser",g_cul);

                // Handlers are added only when a device is present. FormClosing removes them
                // either way, and removing a handler never added does nothing.
                DevManager.SetUsered += UserInfoManager_SetUsered;
                DevManager.GetUsered += UserInfoManager_GetUsered;
                DevManager.DeviceLogoff += DevManager_DeviceLogoff;
               
                DevManager.UserParam.GetAllUser();
            }
        }

        void UserInfoManager_SetUsered(object sender, NetEventArgs e)
        {
            ChangeReource();
            // Only StrCode.FAIL counts as failure here; any other result goes on.
            if (e.Result == StrCode.FAIL)
            {
                MessageBoxEx2.Show(g_rs_man.GetString("MainForm_ModifyUserFailed",g_cul));
                return;
            }

             
            var setUserInfo_t = (UserSet_t)e.Obj;
            var newUser = setUserInfo_t.NewUser;
            var oldUser = setUserInfo_t.OldUser;
            // When the logged-in user is edited (matched by the old name), the new name, password
            // and type are written back to DevManager.CurrentUser.
            if (setUserInfo_t.Type == UserSet_e.EDIT_USR  && oldUser.Name == DevManager.CurrentUser.Name)
            {
                var user = DevManager.CurrentUser;
                user.Name = newUser.Name;
                user.pwd = newUser.pwd;
                user.UserType = newUser.UserType;
                DevManager.CurrentUser = user;
            }
            DevManager.UserParam.GetAllUser();

            //清除修改了登录用户的PassWord记录
            if (DevManager.CurrentDevice != null)//清除修改了登录用户的PassWord记录
            {

                // The saved-password entry is keyed by the device MAC as BitConverter text, e.g.
                // "00-1A-2B-3C-4D-5E". It is dropped after every successful add, edit or delete.
                var key = BitConverter.ToString(DevManager.CurrentDevice.DevInfo.MainCtrlInfo.netcfginfo.ncMac);

                if (DeviceConfig.RememberPwd.ContainsKey(key))
                {
                    DeviceConfig.RememberPwd.Remove(key);
                    ConfigFile.SaveRemConfig(DeviceConfig.RememberPwd, DeviceConfig.RbrPwdFileName);
                }

            } 
  
            // Only an edit is confirmed with a message; add and delete just refresh the list.
            if (setUserInfo_t.Type == UserSet_e.EDIT_USR)
            {
                MessageBoxEx2.Show(g_rs_man.GetString("UserForm_ModifySuccess",g_cul));
            }

        }

        void UserInfoManager_GetUsered(object sender, NetEventArgs e)
        {
            ChangeReource();
            _userInfos = DevManager.UserParam.Users;

            // Counts the named users placed so far. Unnamed entries are skipped, so rows stay
            // packed: users "a", "", "b" fill rows 0 and 1.
            int index = -1;
            for (int i = 0; i < ListView_User.Items.Count; i++)
            {
                ListView_User.Items[i].SubItems[1].Text = "";
                ListView_User.Items[i].SubItems[2].Text = "";
            }

            if (_userInfos == null) return;
            for (int i = 0; i < _userInfos.Length; i++)
            {
                string userType;
                switch (_userInfos[i].UserType)
                {
                    default:

                        userType = g_rs_man.GetString("UserForm_CommonUser",g_cul);
                        break;

                    case eUserType.USR_ADMINISTRATOR:

                        userType = g_rs_man.GetString("UserForm_Admin",g_cul);

                        break;

                    case eUserType.USR_TEACH:

                        userType = g_rs_man.GetString("UserForm_CommonUser",g_cul);
                        break;

                    case eUserType.USR_MAINTEAIN:

                        userType = g_rs_man.GetString("UserForm_CommonUser",g_cul);
                        break;

                    case eUserType.USR_NULL:

                        userType = g_rs_man.GetString("UserForm_CommonUser",g_cul);
                        break;
                }

                if (!string.IsNullOrEmpty(_userInfos[i].Name))
                {
                    index++;
                    ListView_User.Items[index].SubItems[1].Text = _userInfos[i].Name;
                    ListView_User.Items[index].SubItems[2].Text = userType;
                }
                if (ListView_User.FocusedItem == null)
                {
                    if (DevManager.ConnState && _userInfos[i].Name == DevManager.CurrentUser.Name)
                    {
                        ListView_User.Items[index].Focused = true;
                        // The combo position is taken as the type's numeric value minus one.
                        // Values outside the list clear the selection.
                        int typeIndex = (int)_userInfos[i].UserType - 1;
                        if (typeIndex > -1 && typeIndex < comboBox_UserType.Items.Count)
                            comboBox_UserType.SelectedIndex = typeIndex;
                        else
                            comboBox_UserType.SelectedIndex = -1;
                        SetButtonState(userType, _userInfos[i].Name, _userInfos[i].pwd);
                    }
                }
                else if (!string.IsNullOrEmpty(_userInfos[i].Name) && ListView_User.FocusedItem.Index == index)
                {
                    SetButtonState(userType, _userInfos[i].Name, _userInfos[i].pwd);
                } 

            }

           

            // Updates boxes and buttons for the focused row after the rows change.
            ListView_User_SelectedIndexChanged(sender, e);

            // Disabled since InitUi, so no row can be picked before _userInfos is set.
            ListView_User.Enabled = true;

        }


        /// <summary>
        /// 获取用户类型
        /// </summary>
        /// <param name="isAddAdmin">是否增加管理员选项（管理员账户登录）</param>
        /// <returns></returns>
        private List<UserTypeItem> GetUserTypeItems(bool isAddAdmin)
        {
            // Admins get Administrator and Operator. Others get Teach and Operator, both under the
            // common-user label.
            ChangeReource();
            if (isAddAdmin)
                return new List<UserTypeItem>
                {
                    new UserTypeItem
                    {
                        Name =g_rs_man.GetString("UserForm_Admin",g_cul),
                        Type = eUserType.USR_ADMINISTRATOR
                    },
                    new UserTypeItem
                    {
                        Name =g_rs_man.GetString("UserForm_CommonUser",g_cul),
                        Type = eUserType.USR_OPERATOR
                    }
                };
            else
            {
                return new List<UserTypeItem>
                {
                    new UserTypeItem
                    {
                         Name =g_rs_man.GetString("UserForm_CommonUser",g_cul),
                        Type = eUserType.USR_TEACH
                    },
                    new UserTypeItem
                    {
                         Name =g_rs_man.GetString("UserForm_CommonUser",g_cul),
                        Type = eUserType.USR_OPERATOR
                    }
                };

            }
        }

        void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
        }

        /// <summary>
        /// Name and password each take at most 15 UTF-8 bytes: five Chinese characters (15 bytes)
        /// pass, six (18) fail.
        /// </summary>
        private bool CheckInput()
        {
            ChangeReource();
            if (ListView_User.FocusedItem == null)
            {
                MessageBoxEx2.Show( g_rs_man.GetString("UserForm_SelectUser", g_cul));
                return false;
            }
            else if ((textBox_UserName.Text == "") || (textBox_Pwd.Text == ""))
            {
                MessageBoxEx2.Show(g_rs_man.GetString("UserForm_UserNameorPassWordIsNull",g_cul));
                return false;
            }
            else if (StrLength(textBox_UserName.Text)  > 15)
            {
                MessageBoxEx2.Show(g_rs_man.GetString("UserForm_UserNameOutOfLenth",g_cul));
                textBox_UserName.Focus();
                return false;
            } 
            else if (StrLength(textBox_Pwd.Text) > 15)
            {
                MessageBoxEx2.Show(g_rs_man.GetString("UserForm_PwdOutOfLenth",g_cul));
                textBox_Pwd.Focus();
                return false;
            } 
            else
            {
                return true;
            }
        }

        private bool CheckRepeatUser(string name)
        {
            foreach (UserInfo_t userInfo_t in _userInfos)
            {
                // Exact, case-sensitive match on the name.
                if (userInfo_t.Name == name)
                    return true;
            }
            return false;
        }


        private void button_Add_Click(object sender, EventArgs e)
        {
            ChangeReource();
            // Rejects whitespace-only input; CheckInput only rejects empty text.
            if ((textBox_UserName.Text.Trim().Equals(String.Empty)) || (textBox_Pwd.Text.Trim().Equals(String.Empty)))
            {
                MessageBoxEx2.Show(g_rs_man.GetString("UserForm_UserNameorPassWordIsNull",g_cul));//"用户名或密码为空"
                return;
            }
            if (!CheckInput())
                return;
            if (CheckRepeatUser(textBox_UserName.Text))
            {
                MessageBoxEx2.Show(g_rs_man.GetString("MainForm_AddRepeatUserFailed",g_cul));
                return;
            }
            if (DevManager.ConnState)
            {
                var user = new UserInfo_t
                {
                    Name = textBox_UserName.Text,
                    pwd = textBox_Pwd.Text,
                    UserType = (eUserType)comboBox_UserType.SelectedValue
                };
                DevManager.UserParam.AddUser(user);
            }
        }

        private void button_Eidt_Click(object sender, EventArgs e)
        {
            ChangeReource();
            if ((textBox_UserName.Text.Trim().Equals(String.Empty)) || (textBox_Pwd.Text.Trim().Equals(String.Empty)))
            {
               MessageBoxEx2.Show(g_rs_man.GetString("UserForm_UserNameorPassWordIsNull",g_cul));
                return;
            }
            if (!CheckInput())
                return;

            if (DevManager.ConnState)
            {
                string oldName = ListView_User.FocusedItem.SubItems[1].Text;
                var olduser = _userInfos.FirstOrDefault(info => info.Name == oldName);
                if (olduser.UserName != null)
                {
                    var newUser = new UserInfo_t
                    {
                        Name = textBox_UserName.Text,
                        pwd = textBox_Pwd.Text,
                        UserType = (eUserType)comboBox_UserType.SelectedValue
                    };

                    //修改的和原用户保持一致，则返回
                    if (olduser.Name == newUser.Name && olduser.pwd == newUser.pwd && olduser.UserType == newUser.UserType)
                        return;
                    _newUserName = newUser.Name;
                    DevManager.UserParam.EditUser(olduser, newUser);
                }
            }
         

        }

        private void button_Delete_Click(object sender, EventArgs e)
        {
            // Deletes the focused user with no confirmation.
            if (ListView_User.FocusedItem != null)
            {
                string name = ListView_User.FocusedItem.SubItems[1].Text;
                var userInfo = _userInfos.FirstOrDefault(info => info.Name == name);
                if (userInfo.UserName != null)
                    if (DevManager.ConnState)
                        DevManager.UserParam.RemoveUser(userInfo);
            }

        }

        private void button_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ListView_User_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeReource();
            if (ListView_User.FocusedItem != null&&_userInfos!=null)
            {
                var index = ListView_User.FocusedItem.Index;
                string user = ListView_User.Items[index].SubItems[1].Text;
                string userType = ListView_User.Items[index].SubItems[2].Text;
                // Rebound to the admin list on every selection, whatever type the logged-in user
                // has.
                comboBox_UserType.DataSource = GetUserTypeItems(true);
                if (DevManager.CurrentUser.UserType == eUserType.USR_ADMINISTRATOR)
                    comboBox_UserType.Enabled = true;
                // Admin rows are recognised by their shown label. That works because both strings
                // come from the same resource set.
                if (userType == g_rs_man.GetString("UserForm_Admin",g_cul))
                    comboBox_UserType.Enabled = false;

                var pwd = "";
                for (int i=0;i<_userInfos.Length;i++)
                {
                    if (_userInfos[i].Name == user)
                    {
                        pwd = _userInfos[i].pwd;
                        break;
                    }
                }
                SetButtonState(userType, user, pwd);
            }
        }


        /// <summary>
        /// 设置button和textbox状态
        /// </summary>
        /// <param name="typeString"></param>
        /// <param name="userName"></param>
        /// <param name="passWord"></param>
        private void SetButtonState(string typeString, string userName, string passWord)
        {
            ChangeReource();
            textBox_UserName.Text = userName;
            textBox_Pwd.Text = passWord;
            bool userNameEqual = DevManager.ConnState && userName == DevManager.CurrentUser.Name;
            textBox_Pwd.Enabled = userNameEqual || CurrentIsAdmin;
            // Add only for an admin on an empty row.
            button_Add.Enabled = CurrentIsAdmin && userName == "";
            
            if(ListView_User.SelectedIndices.Count >0)
            {
                // | binds tighter than &&: this is (admin or own account) and not the first row.
                button_Eidt.Enabled = CurrentIsAdmin | userNameEqual && ListView_User.SelectedIndices[0] != 0;          
            }
            else
            {
                button_Eidt.Enabled = CurrentIsAdmin || userNameEqual;
            }
            // Delete needs an admin, a row that is not their own, and a name.
            button_Delete.Enabled = CurrentIsAdmin && !userNameEqual && userName != "";

            comboBox_UserType.Text = typeString;
            textBox_UserName.Enabled = userNameEqual || CurrentIsAdmin;
            if (typeString == g_rs_man.GetString("UserForm_Admin",g_cul))
            {
                textBox_UserName.Enabled = false;
                // The account named "admin" can never be deleted. Its password can be changed only
                // while it is the one logged in.
                if (userName == "admin")
                {
                    button_Delete.Enabled = false;
                    if (!userNameEqual) textBox_Pwd.Enabled = false;
                }
            }
            //管理员登录，未选中列表
            if (DevManager.CurrentDevice!=null&&DevManager.CurrentDevice.CurrentUser.UserType == eUserType.USR_ADMINISTRATOR)
                button_Eidt.Enabled = !button_Add.Enabled;
        }
        

         private void textBox_UserName_KeyPress(object sender, KeyPressEventArgs e)
        {
            //回车键事件
            if (_specialCharKey.Contains((int)e.KeyChar))
            {
                e.Handled = false;
                return;
            }
            //限制字符长度
            if (StrLength((textBox_UserName.Text.Trim('\0') + e.KeyChar.ToString()))
                > 15 && textBox_UserName.SelectionLength < 1)
                e.Handled = true;
        }

        private int StrLength (string str) 
        {
            // "ab中" is 5 bytes.
            var temp = Encoding.UTF8.GetBytes(str);
            return temp.Length;   //汉字以UNICODE方式返回长度3，ASCII码为1  

        } 
      

        private void textBox_Pwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            //回车键事件
            if (_specialCharKey.Contains((int)e.KeyChar))
            {
                e.Handled = false;
                return;
            }

            // Only ASCII letters and digits are stopped at 15 bytes, and the current text is
            // measured without the new key. Other characters pass, and CheckInput rejects overlong
            // passwords on submit.
            if (e.KeyChar >= 'a' && e.KeyChar <= 'z' || e.KeyChar >= 'A' && e.KeyChar <= 'Z' ||
                e.KeyChar >= '0' && e.KeyChar <= '9'
             )
            {
                //限制字符长度
                if (StrLength(textBox_Pwd.Text) >= 15 && textBox_Pwd.SelectionLength < 1)
                    e.Handled = true;
            }
        }

    }
}
