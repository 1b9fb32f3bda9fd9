namespace dalmetia
{
    /// <summary>
    /// 按钮控件 (the library's plain button).
    /// </summary>
    public class BstBtn : DevExpress.XtraEditors.SimpleButton
    {
    }
}
