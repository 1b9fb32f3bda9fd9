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
    /// Settings form for a keyword search: keywords, excluded words, price range, sort order and
    /// counts.
    /// </summary>
    public class FrmImportKeywordInput : XtraForm
    {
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

        private IContainer components;
        private DevExpress.XtraLayout.LayoutControl m_PredicateFacade;
        private DevExpress.XtraLayout.LayoutControlGroup eventFacade;
        private CheckEdit valueFacade;
        private CheckEdit codeFacade;
        private CheckEdit _ParamFacade;
        private MemoEdit _FieldFacade;
        private DevExpress.XtraLayout.LayoutControlItem _ParserFacade;
        private DevExpress.XtraLayout.LayoutControlItem clientFacade;
        private DevExpress.XtraLayout.LayoutControlItem annotationFacade;
        private DevExpress.XtraLayout.LayoutControlItem stubFacade;
        private CheckEdit m_ParameterFacade;
        private CheckEdit paramsFacade;
        private CheckEdit _AdapterFacade;
        private DevExpress.XtraLayout.LayoutControlItem _BridgeFacade;
        private DevExpress.XtraLayout.LayoutControlItem resolverFacade;
        private DevExpress.XtraLayout.LayoutControlItem m_DecoratorFacade;
        private LabelControl _DicFacade;
        private TextEdit m_InfoFacade;
        private TextEdit _SystemFacade;
        private DevExpress.XtraLayout.LayoutControlItem m_SpecificationFacade;
        private DevExpress.XtraLayout.LayoutControlItem _TokenFacade;
        private DevExpress.XtraLayout.LayoutControlItem _InterpreterFacade;
        private LabelControl m_MapperFacade;
        private TextEdit m_IndexerFacade;
        private ComboBoxEdit _DatabaseFacade;
        private DevExpress.XtraLayout.LayoutControlItem m_WriterFacade;
        private DevExpress.XtraLayout.LayoutControlItem reponseFacade;
        private DevExpress.XtraLayout.LayoutControlItem structFacade;
        private LabelControl m_CandidateFacade;
        private DevExpress.XtraLayout.LayoutControlItem m_ProducerFacade;
        private DevExpress.XtraLayout.EmptySpaceItem m_ClassFacade;
        private DevExpress.XtraLayout.EmptySpaceItem m_ExporterFacade;
        private LabelControl m_StrategyFacade;
        private TextEdit _TaskFacade;
        private DevExpress.XtraLayout.LayoutControlItem customerFacade;
        private DevExpress.XtraLayout.LayoutControlItem m_ProductFacade;
        private LabelControl _InvocationFacade;
        private DevExpress.XtraLayout.LayoutControlItem identifierFacade;
        private DevExpress.XtraLayout.SimpleSeparator m_MessageFacade;
        private LabelControl _TokenizerFacade;
        private DevExpress.XtraLayout.LayoutControlItem registryFacade;
        private SimpleButton m_IteratorFacade;
        private SimpleButton proccesorFacade;
        private DevExpress.XtraLayout.LayoutControlItem _ThreadFacade;
        private DevExpress.XtraLayout.LayoutControlItem m_ReaderFacade;
        private DevExpress.XtraLayout.EmptySpaceItem _PrinterFacade;
        private DevExpress.XtraLayout.EmptySpaceItem definitionFacade;
        private DevExpress.XtraLayout.SimpleSeparator _UtilsFacade;

        private MemoEdit attributeFacade;

        private DevExpress.XtraLayout.LayoutControlItem _WorkerFacade;

        /// <summary>
        /// Carries a callback that receives a JObject and a string.
        /// </summary>
        public class SCrossPageData
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Action<JObject, string> m_ActParamJsn;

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
            /// Runs once, before the first use of this nested type. The two calls run in this
            /// order, so SearchRef always sees whatever RemoveAuthentication has done.
            /// </summary>
            static SCrossPageData()
            {
                LinkApp.Maps.ExceptionSingleton.RemoveAuthentication();
                SearchRef();
            }

            internal static bool VisitRef()
            {
                return true;
            }

            internal static SCrossPageData AssetRef()
            {
                return null;
            }

            internal static void SearchRef()
            {
            }
        }

        public FrmImportKeywordInput()
        {
        }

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
            if (disposing && components != null)
            {
                components.Dispose();
            }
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
        internal static FrmImportKeywordInput GetPolicy;

        //
        // Summary:
        //     Class costructor.
        static FrmImportKeywordInput()
        {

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
        internal static object RunPolicy(int info_low)
        {
            return null;
        }
        internal static int IncludePolicy(object b)
        {
            return 0;
        }
        internal static object SortPolicy(object b)
        {
            return null;
        }
        internal static object RemovePolicy(object b, object c)
        {
            return null;
        }
    }
}
