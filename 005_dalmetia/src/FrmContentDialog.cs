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
    private FrmContentDialog.SCrossPageData m_ValInvocation;
    private System.ComponentModel.IContainer writerInvocation;
    private DevExpress.XtraLayout.LayoutControl workerInvocation;
    private DevExpress.XtraLayout.LayoutControlGroup m_ManagerInvocation;
    private DevExpress.XtraEditors.MemoEdit _IndexerInvocation;
    private DevExpress.XtraLayout.LayoutControlItem _ConnectionInvocation;
    private DevExpress.XtraEditors.SimpleButton mapperInvocation;
    private DevExpress.XtraEditors.SimpleButton _CodeInvocation;
    private DevExpress.XtraLayout.LayoutControlItem _RecordInvocation;
    private DevExpress.XtraLayout.LayoutControlItem m_ExporterInvocation;
    private DevExpress.XtraLayout.EmptySpaceItem m_ProcInvocation;
    private static FrmContentDialog PatchRef;

    public FrmContentDialog.SCrossPageData CrossPageData
    {
        get { return m_ValInvocation; }
        set
        {
            // Stored as given with no copy and no null check, so the dialog and the caller share
            // one instance.
            this.m_ValInvocation = value;
        }
    }

    public FrmContentDialog()
    {
        // The constructor calls this handler directly with default sender and arguments; it has an
        // empty body, so nothing is set up here.
        WriteStruct(default, default);
    }

    private void WriteStruct(object first, EventArgs vis)
    {
    }

    private void InsertStruct()
    {
    }

    private void RegisterStruct(object sender, EventArgs ord)
    {
    }

    private void PrepareStruct(object sender, EventArgs col)
    {
    }

    #region
    public static string GetInputText(string ident, string connection, string tag = "")
    {
        // Always returns null, whatever the arguments are, so callers must handle a null result.
        return null;
    }
    public static List<string> GetInputList(string reference, string pred, string role = "")
    {
        // Always returns null rather than an empty list, so callers must check before iterating.
        return null;
    }
    #endregion

    /// <summary>
    /// 清理所有正在使用的资源。
    /// </summary>
    /// <param name="setupstop">如果应释放托管资源，为 true；否则为 false。</param>
    protected override void Dispose(bool setupstop)
    {
        // The container is disposed only on an explicit dispose and is skipped while it is still
        // null.
        if (setupstop && (writerInvocation != null))
        {
            writerInvocation.Dispose();
        }
        base.Dispose(setupstop);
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

    internal static void SearchRef(object sender, object args)
    {
        // Only forwards to the counting routine, which has an empty body, so this handler has no
        // effect.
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
        private string _ListenerPage;
        private string databasePage;
        private string m_PublisherPage;
        private Action<string> adapterPage;
        private static SCrossPageData CustomizeTokenizer;

        public string Title
        {
            get
            {
                return _ListenerPage;
            }
            set
            {
                _ListenerPage = value;
            }
        }
        public string TipText
        {
            get
            {
                return databasePage;
            }
            set
            {
                databasePage = value;
            }
        }
        public string Content
        {
            get
            {
                return m_PublisherPage;
            }
            set
            {
                m_PublisherPage = value;
            }
        }
        /// <summary>
        /// May be null; callers must check before invoking it with the refreshed text.
        /// </summary>
        public Action<string> RefreshPageAction
        {
            get
            {
                return adapterPage;
            }
            set
            {
                adapterPage = value;
            }
        }

        public SCrossPageData()
        {
        }

        static SCrossPageData()
        {
            // The static constructor runs once, before the first use of this type, and calls the
            // setup routines in the order shown.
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

        internal static void PushTokenizer()
        {
            StopTokenizer();
        }

        internal static void ResolveTokenizer()
        {
        }
    }

    private sealed class PageTextBuffer
    {
        public string _ItemPage;
        internal static PageTextBuffer ManageTokenizer;

        public PageTextBuffer() { }

        internal void ReflectPool(string strValue)
        {
            // Appends the new text after a separator line. When the buffer starts out null, the
            // null concatenates as an empty string, so the first append begins with the separator:
            // appending "a" gives "\n-----------\na".
            _ItemPage = _ItemPage + "\n-----------\n" + strValue;
        }

        internal static bool InterruptTokenizer()
        {
            return true;
        }

        internal static PageTextBuffer PatchTokenizer()
        {
            return null;
        }

        internal static void CompareTokenizer()
        {
            // Only delegates to a shared setup routine and keeps no state of its own.
            PrototypeStructStruct.TestClass();
        }

        internal static void SetupTokenizer()
        {
        }
    }
}
