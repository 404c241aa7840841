namespace Ixdenex.app.View.SimpleView
{
    /// <summary>State of a radio cell (DataGridViewDisableCheckBoxCell): the selected row holds 0.</summary>
    public enum SelectedStatus
    {
        Selected = 0,
        NoSelected = 1,
        ConStatusSelected = Selected
    }

    /// <summary>What a button cell's hit test returns when no button was hit (buttons are 1-based).</summary>
    public enum BtnClickStatus
    {
        BtnClickInvalid = 0
    }

    /// <summary>The 1-based button of a scene row's button cell (upload, download, save images).</summary>
    public enum BtnClickEventType
    {
        BtnEventReserve = 0,
        BtnEventUpLoad = 1,
        BtnEventDownLoad = 2,
        BtnEventReset = 3
    }
}
