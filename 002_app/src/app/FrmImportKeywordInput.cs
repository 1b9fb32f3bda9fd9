/*
 * Declares a DevExpress XtraForm with layout, check, memo, text, combo and button control fields,
 * a nested SCrossPageData type and a set of static policy members. Apart from Dispose, every
 * method body is empty or returns a fixed value, so no control is read or written and no
 * configuration passes through the form. Two static constructors, one for the form and one for the
 * nested type, call into LinkApp.Maps.ExceptionSingleton once per type, before that type is first
 * used.
 */
using app.Messages;
using DataCollect.CCL;
using DataCollect.Models;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using log4net;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace app
{
    /// <summary>
    /// Derives from XtraForm, so disposal goes through the WinForms Dispose(bool) chain that is
    /// overridden below.
    /// </summary>
    public class FrmImportKeywordInput : XtraForm
    {
        /// <summary>
        /// The attribute hides this field from debugger variable windows, so it does not appear
        /// when the form is inspected while paused.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private SCrossPageData m_CrossPageData;

        /// <summary>
        /// The getter always returns null and the setter discards the value, so the
        /// backing field m_CrossPageData is never read or written through this property.
        /// </summary>
        public SCrossPageData CrossPageData
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        private string m_ComparatorFacade;

        /// <summary>
        /// Container for non-visual components owned by the form; it stays null until something
        /// assigns it, and the null check in Dispose allows for that.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Nothing here creates or assigns these control and layout fields, so each holds null.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private CheckEdit checkEdit1;
        private CheckEdit checkEdit2;
        private CheckEdit checkEdit3;
        private MemoEdit memoEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private CheckEdit checkEdit4;
        private CheckEdit checkEdit5;
        private CheckEdit checkEdit6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private LabelControl labelControl1;
        private TextEdit textEdit1;
        private TextEdit textEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private LabelControl labelControl2;
        private TextEdit textEdit3;
        private ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private LabelControl labelControl3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private LabelControl labelControl4;
        private TextEdit textEdit4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private LabelControl labelControl5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private LabelControl labelControl6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;

        private MemoEdit memoEdit2;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;

        /// <summary>
        /// A public nested type, so outside code names it FrmImportKeywordInput.SCrossPageData.
        /// </summary>
        public class SCrossPageData
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Action<JObject, string> m_ActParamJsn;

            /// <summary>
            /// A static field of the nested type's own type; nothing here assigns it, so it stays
            /// null.
            /// </summary>
            private static SCrossPageData QueryRef;

            /// <summary>
            /// This property always returns null and ignores assignment. Callers must not
            /// rely on a callback they assigned being kept.
            /// </summary>
            public Action<JObject, string> actParamJsn
            {
                get
                {
                    return null;
                }
                set
                {
                }
            }

            public SCrossPageData()
            {
            }

            /// <summary>
            /// Runs once, before the first SCrossPageData instance or static member access. It
            /// calls RemoveAuthentication and then SearchRef, whose body is empty.
            /// </summary>
            static SCrossPageData()
            {
                LinkApp.Maps.ExceptionSingleton.RemoveAuthentication();
                SearchRef();
            }

            /// <summary>
            /// Always true, whatever the state.
            /// </summary>
            internal static bool VisitRef()
            {
                return true;
            }

            /// <summary>
            /// Always null, so a caller gets no SCrossPageData from it.
            /// </summary>
            internal static SCrossPageData AssetRef()
            {
                return null;
            }

            internal static void SearchRef()
            {
            }
        }

        /// <summary>
        /// The body is empty, so constructing the form sets no fields; the class's static
        /// constructor has already run by then.
        /// </summary>
        public FrmImportKeywordInput()
        {
        }

        /// <summary>
        /// Has the (object, EventArgs) event-handler shape, like SearchComposer and ListComposer,
        /// but the body is empty, so raising any event it is attached to does nothing.
        /// </summary>
        private void StartComposer(object sender, EventArgs e)
        {
        }

        private void InsertComposer()
        {
        }

        /// <summary>
        /// This always returns null, so callers must handle a null configuration.
        /// </summary>
        public JObject GetConf()
        {
            return null;
        }

        /// <summary>
        /// This always reports success, so a true result says nothing about whether
        /// values were loaded.
        /// </summary>
        public bool LoadConf()
        {
            return true;
        }

        /// <summary>
        /// This always reports success without writing anything.
        /// </summary>
        public bool SaveConf()
        {
            return true;
        }

        /// <summary>
        /// Static, so a URL can be built from a keyword string and a configuration object without
        /// an open form. It always returns null.
        /// </summary>
        public static string GetTargetUrl(string keyword, JObject conf)
        {
            return null;
        }

        private void SearchComposer(object sender, EventArgs e)
        {
        }

        private void ListComposer(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Overrides the form's disposal: releases the components container, then the base
        /// Dispose releases the controls and the window handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both checks are needed. When disposing is false the call comes from finalization,
            // where managed objects must not be touched. components may also never have been
            // assigned.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs whatever the value of disposing, so the base cleanup is never skipped.
            base.Dispose(disposing);
        }

        private void ReflectComposer()
        {
        }

        private void RemoveComposer()
        {
        }

        private void ResolveComposer()
        {
        }
        /// <summary>
        /// A static field of the form's own type; nothing here assigns it, so it reads null.
        /// </summary>
        internal static FrmImportKeywordInput GetPolicy;

        //
        // Summary:
        //     Class costructor.
        static FrmImportKeywordInput()
        {

            // Runs once, before the first form instance or static member access.
            // RemoveAuthentication precedes FillAuthentication, the same order used in
            // A1688Spider_ConfNameSpace and RedirectIOThd_链接采集.
            LinkApp.Maps.ExceptionSingleton.RemoveAuthentication();
            LinkApp.Maps.ExceptionSingleton.FillAuthentication();
        }
        internal static bool ReflectPolicy()
        {
            return true;
        }
        internal static FrmImportKeywordInput MapPolicy()
        {
            return null;
        }
        internal static void ForgotPolicy()
        {
        }
        internal static void ResetPolicy()
        {
        }
        internal static object RestartPolicy()
        {
            return null;
        }
        /// <summary>
        /// Ignores info_low; the result is always null.
        /// </summary>
        internal static object RunPolicy(int info_low)
        {
            return null;
        }
        /// <summary>
        /// Returns 0 for any argument, including null.
        /// </summary>
        internal static int IncludePolicy(object b)
        {
            return 0;
        }
        /// <summary>
        /// Ignores b and always returns null.
        /// </summary>
        internal static object SortPolicy(object b)
        {
            return null;
        }
        /// <summary>
        /// Ignores both arguments and always returns null.
        /// </summary>
        internal static object RemovePolicy(object b, object c)
        {
            return null;
        }
    }
}
