/*
 * Defines a DevExpress form whose static constructor runs setup calls on PrototypeStructStruct and
 * PagePoolConfig before the type is first used. Its static CustomizeRef field can point at a live
 * instance: ManageStruct stores the current form there and CompareStruct sets it back to null.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using dalmetia.Configurations;
using dalmetia.Structs;

namespace dalmetia;

public class DisplayDialog : DevExpress.XtraEditors.XtraForm
{
    private IContainer components;
    private Timer m_Timer;
    private DevExpress.XtraEditors.LabelControl m_LabText;
    private DevExpress.XtraLayout.LayoutControl m_LayoutText;
    private DevExpress.XtraLayout.LayoutControlGroup m_LayoutTextGroup;
    private DevExpress.XtraLayout.LayoutControlItem m_LayoutTextItem;
    /// <summary>
    /// Shared by all instances, so a later ManageStruct call on another form overwrites it.
    /// </summary>
    internal static DisplayDialog CustomizeRef;

    public DisplayDialog()
    {
        ReflectStruct(default,default);
    }

    /// <summary>
    /// Returns true for any text and vismin, and reads neither argument.
    /// </summary>
    public bool Setting(string text,int vismin=2)
    {
        return true;
    }

    private void ReflectStruct(object sender, System.EventArgs e)
    {
    }

    private void ManageStruct(object sender, System.EventArgs e)
    {
        CustomizeRef = this;
    }

    private void CompareStruct(object sender, System.EventArgs e)
    {
        CustomizeRef = null;
    }

    public void SetFontSize(float fontSize)
    {
    }

    /// <summary>
    /// 清理所有正在使用的资源。
    /// </summary>
    /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates the container that Dispose releases. Until this runs, components stays null and
    /// Dispose skips it.
    /// </summary>
    private void DestroyStruct()
    {
        components = new System.ComponentModel.Container();
    }

    /// <summary>
    /// Runs once per app domain, in this order: MoveClass, InterruptRef, StopRef (which calls
    /// TestClass), then DestroyListener.
    /// </summary>
    static DisplayDialog()
    {
        PrototypeStructStruct.MoveClass();
        InterruptRef();
        StopRef();
        PagePoolConfig.DestroyListener();
    }

    internal static void StopRef()
    {
        PrototypeStructStruct.TestClass();
    }

    /// <summary>
    /// Delegates to StopRef, so it repeats the TestClass call.
    /// </summary>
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
