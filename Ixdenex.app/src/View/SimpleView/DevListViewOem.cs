using System.Windows.Forms;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The device list of OEM mode, beside the views (the toolbar's search and login buttons are hidden there):
    /// the list with the login panel below it, which a chosen device fills in.
    /// </summary>
    public class DevListViewOem : DevListView
    {
        private readonly LoginView _login = new LoginView { Dock = DockStyle.Bottom };

        public DevListViewOem()
        {
            Controls.Add(_login);
            DLoginEvent += _login.Show;
        }

        public override void ChangeLanuage()
        {
            base.ChangeLanuage();
            _login.ChangeLanguage();
        }
    }
}
