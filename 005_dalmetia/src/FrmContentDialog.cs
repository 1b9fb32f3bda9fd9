/*
 * Defines a DevExpress form that carries a SCrossPageData object holding a title, tip text,
 * content and a callback that receives a string. The form stores whatever SCrossPageData reference
 * it is given, so changes made through either holder are seen by both. The static GetInputText and
 * GetInputList helpers return null for every argument. A private PageTextBuffer builds up text by
 * joining each new piece onto the previous text with a dashed separator line. SCrossPageData's
 * static constructor runs PrototypeStructStruct setup calls before that nested type is first used.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using dalmetia.Structs;

namespace dalmetia;

public class FrmContentDialog : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Null until the CrossPageData setter runs, because the constructor does not create one.
    /// </summary>
    private FrmContentDialog.SCrossPageData m_CrossPageData;
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraEditors.MemoEdit memoEdit1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraEditors.SimpleButton simpleButton1;
    private DevExpress.XtraEditors.SimpleButton simpleButton2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private static FrmContentDialog PatchRef;

    public FrmContentDialog.SCrossPageData CrossPageData
    {
        get { return m_CrossPageData; }
        // Stores the reference as is, with no null check and no copy, so the caller and the form
        // share one object.
        set
        {
            this.m_CrossPageData = value;
        }
    }

    public FrmContentDialog()
    {
        WriteStruct(default, default);
    }

    private void WriteStruct(object sender, EventArgs e)
    {
    }

    private void InsertStruct()
    {
    }

    private void RegisterStruct(object sender, EventArgs e)
    {
    }

    private void PrepareStruct(object sender, EventArgs e)
    {
    }

    #region
    /// <summary>
    /// Returns null for any ident, connection and tag, and reads none of them.
    /// </summary>
    public static string GetInputText(string ident, string connection, string tag = "")
    {
        return null;
    }
    /// <summary>
    /// Also returns null, not an empty list, for any arguments.
    /// </summary>
    public static List<string> GetInputList(string reference, string pred, string role = "")
    {
        return null;
    }
    #endregion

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

    private void ValidateStruct()
    {
    }

    void PatchStruct()
    {
    }

    internal static bool CompareRef()
    {
        return true;
    }

    internal static FrmContentDialog SetupRef()
    {
        return null;
    }

    internal static void CountRef()
    {
    }

    internal static void DestroyRef()
    {
        CountRef();
    }

    internal static object OrderRef(object value)
    {
        return null;
    }

    internal static object ViewRef(object value)
    {
        return null;
    }

    /// <summary>
    /// Runs DestroyRef, which in turn calls CountRef. Sender and args are ignored.
    /// </summary>
    internal static void SearchRef(object sender, object args)
    {
        DestroyRef();
    }

    internal static void InstantiateRef(object sender, object args)
    {
    }

    internal static void PrepareRef(object sender, object args)
    {
    }

    internal static object MapRef(object value)
    {
        return null;
    }

    internal static object LoginRef(int configmax)
    {
        return null;
    }

    internal static object PublishRef(object value)
    {
        return null;
    }

    internal static void DefineRef()
    {
    }

    internal static void ComputeRef()
    {
    }

    public class SCrossPageData
    {
        private string m_Title;
        private string m_TipText;
        private string m_Content;
        private Action<string> m_RefreshPageAction;
        private static SCrossPageData CustomizeTokenizer;

        public string Title
        {
            get
            {
                return m_Title;
            }
            set
            {
                m_Title = value;
            }
        }
        public string TipText
        {
            get
            {
                return m_TipText;
            }
            set
            {
                m_TipText = value;
            }
        }
        public string Content
        {
            get
            {
                return m_Content;
            }
            set
            {
                m_Content = value;
            }
        }
        /// <summary>
        /// Plain field-backed callback. The setter accepts null, so code that invokes it needs a
        /// null check.
        /// </summary>
        public Action<string> RefreshPageAction
        {
            get
            {
                return m_RefreshPageAction;
            }
            set
            {
                m_RefreshPageAction = value;
            }
        }

        public SCrossPageData()
        {
        }

        /// <summary>
        /// Runs once before the first use of SCrossPageData, calling MoveClass, TestClass and
        /// FindClass in that order, then ResolveTokenizer.
        /// </summary>
        static SCrossPageData()
        {
            PrototypeStructStruct.MoveClass();
            PrototypeStructStruct.TestClass();
            PrototypeStructStruct.FindClass();
            ResolveTokenizer();
        }

        internal static bool ResetTokenizer()
        {
            return true;
        }

        internal static FrmContentDialog.SCrossPageData ReflectTokenizer()
        {
            return null;
        }

        internal static void StopTokenizer()
        {
        }

        /// <summary>
        /// Only forwards to StopTokenizer.
        /// </summary>
        internal static void PushTokenizer()
        {
            StopTokenizer();
        }

        internal static void ResolveTokenizer()
        {
        }
    }

    /// <summary>
    /// Builds up text pieces separated by a dashed line. Text starts out null.
    /// </summary>
    private sealed class PageTextBuffer
    {
        public string Text;
        internal static PageTextBuffer ManageTokenizer;

        public PageTextBuffer() { }

        /// <summary>
        /// Appends a newline, a dashed line, a newline and strValue. For example, with Text "a",
        /// ReflectPool("b") gives "a\n-----------\nb". String concatenation treats null as empty,
        /// so the first call on a new buffer yields text that begins with the separator. A null
        /// strValue still adds the separator.
        /// </summary>
        internal void ReflectPool(string strValue)
        {
            Text = Text + "\n-----------\n" + strValue;
        }

        internal static bool InterruptTokenizer()
        {
            return true;
        }

        internal static PageTextBuffer PatchTokenizer()
        {
            return null;
        }

        /// <summary>
        /// Repeats the PrototypeStructStruct.TestClass call that SCrossPageData's static
        /// constructor also makes.
        /// </summary>
        internal static void CompareTokenizer()
        {
            PrototypeStructStruct.TestClass();
        }

        internal static void SetupTokenizer()
        {
        }
    }
}
