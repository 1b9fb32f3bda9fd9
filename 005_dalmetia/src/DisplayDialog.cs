using System;
using System.ComponentModel;
using System.Windows.Forms;
using dalmetia.Configurations;
using dalmetia.Structs;

namespace dalmetia;

public class DisplayDialog : DevExpress.XtraEditors.XtraForm
{
    private IContainer _RuleInvocation;
    private Timer m_ComposerInvocation;
    private DevExpress.XtraEditors.LabelControl serviceInvocation;
    private DevExpress.XtraLayout.LayoutControl serializerInvocation;
    private DevExpress.XtraLayout.LayoutControlGroup _BaseInvocation;
    private DevExpress.XtraLayout.LayoutControlItem broadcasterInvocation;
    internal static DisplayDialog CustomizeRef;

    public DisplayDialog()
    {
        // The constructor calls this handler directly with default sender and arguments; it has an
        // empty body, so construction does no setup here.
        ReflectStruct(default,default);
    }

    public bool Setting(string i,int vismin=2)
    {
        return true;
    }

    private void ReflectStruct(object ident, System.EventArgs cust)
    {
    }

    private void ManageStruct(object spec, System.EventArgs cust)
    {
        // Records the open instance so static callers can reach the dialog while it is shown.
        CustomizeRef = this;
    }

    private void CompareStruct(object item, System.EventArgs map)
    {
        // Clears the open-instance reference; it is only cleared here, so it stays set until this
        // handler runs.
        CustomizeRef = null;
    }

    public void SetFontSize(float fontSize)
    {
    }

    /// <summary>
    /// 清理所有正在使用的资源。
    /// </summary>
    /// <param name="isvalue">如果应释放托管资源，为 true；否则为 false。</param>
    protected override void Dispose(bool isvalue)
    {
        // The container is disposed only on an explicit dispose, not from a finalizer, and stays
        // null until it is created.
        if (isvalue && (_RuleInvocation != null))
        {
            _RuleInvocation.Dispose();
        }
        base.Dispose(isvalue);
    }

    private void DestroyStruct()
    {
        _RuleInvocation = new System.ComponentModel.Container();
    }

    static DisplayDialog()
    {
        // Runs once per AppDomain, before the first instance or static member is used; the calls
        // run in the order shown.
        PrototypeStructStruct.MoveClass();
        InterruptRef();
        StopRef();
        PagePoolConfig.DestroyListener();
    }

    internal static void StopRef()
    {
        PrototypeStructStruct.TestClass();
    }

    internal static void PushRef()
    {
        StopRef();
    }

    internal static bool ResetRef()
    {
        return true;
    }

    internal static DisplayDialog ReflectRef()
    {
        return null;
    }

    internal static object ResolveRef(int configmax)
    {
        return null;
    }

    internal static object ManageRef(object value)
    {
        return null;
    }

    internal static void InterruptRef()
    {
    }
}
