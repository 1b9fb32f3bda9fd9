/*
 * A DevExpress user control with design-time properties, such as line color, text color,
 * null-value prompt and read-only flag, listed under the "自定义" category in the property grid. It
 * also exposes button-click, leave and validating events through custom accessors, and private
 * handlers for the inner TextEdit's mouse, key, focus and validation events. A static constructor
 * runs a fixed chain of static setup calls once, before the type is first used.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using dalmetia.Structs;
using DevExpress.XtraEditors;

namespace dalmetia
{
    [DefaultEvent("BtnClick")]
    public partial class LineEditEx : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary> 
        /// 线条的颜色
        /// </summary>
        private Color lineColor;
        /// <summary>
        /// Description sets the help text shown under the property grid, and Category files the
        /// property under "自定义" next to the other custom members.
        /// </summary>
        [Description("线条颜色")]
        [Category("自定义")]
        public Color LineColor
        {
            get
            {
                return default(Color);
            }
            set
            {
            }
        }
        //-----------------
        private bool isHighlighted;

        /// <summary>
        /// 字体颜色
        /// </summary>
        private Color foreColor;
        [Description("空文本时的提示信息")]
        [Category("自定义")]
        public string NullValuePrompt
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        [Description("是否启用鼠标效果")]
        [Category("自定义")]
        public bool EnabledMouseEffect
        {
            get
            {
                return true;
            }
            set
            {
            }
        }
        /// <summary>
        /// The new modifier hides the inherited Text only for callers that hold a LineEditEx
        /// reference; code that holds a Control or XtraUserControl reference still reaches the base
        /// property.
        /// </summary>
        public new string Text
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        public object EditValue
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [Description("读写ReadOnly值")]
        [Category("自定义")]
        public bool ReadOnly
        {
            get
            {
                return true;

            }
            set
            {
            }
        }
        /// <summary>
        /// ForeColor is hidden with new, so the base property and its ForeColorChanged behaviour
        /// still apply when the control is reached through a base-type reference.
        /// </summary>
        [Description("字体颜色")]
        [Category("自定义")]
        public new Color ForeColor
        {
            get
            {
                return default(Color);
            }
            set
            {
            }
        }

        public TextEdit TextEditControl
        {
            get
            {
                return null;
            }
        }
        //------------------

        private static LineEditEx instance;

        /// <summary>
        /// By the time this body runs, the static constructor below has already finished, because
        /// the runtime completes type initialization before creating the first instance.
        /// </summary>
        public LineEditEx()
        {
        }
        //------------------
        /// <summary>
        /// 按钮点击事件
        /// </summary>
        private EventHandler btnClick;
        /// <summary>
        /// Explicit add and remove accessors stop the compiler from generating a backing field, so
        /// handlers are kept only where these bodies put them, not in btnClick by default.
        /// </summary>
        [Description("按钮点击事件")]
        [Category("自定义")]
        public event EventHandler BtnClick
        {
            add { }
            remove { }
        }
        /// <summary>
        /// 当控件不再是窗体的活动控件时发生
        /// </summary>
        private EventHandler leave;
        [Description("当控件不再是窗体的活动控件时发生")]
        [Category("自定义")]
        public new event EventHandler Leave
        {
            add { }
            remove { }
        }
        /// <summary>
        /// 当控件验证时发生
        /// </summary>
        private EventHandler validating;
        [Description("当控件验证时发生")]
        [Category("自定义")]
        public new event EventHandler Validating
        {
            add { }
            remove { }
        }

        /// <summary>
        /// The default of 3 is compiled into each call site, so changing it here only affects
        /// callers after they are rebuilt.
        /// </summary>
        public void BeUsedAsDecimal(int decimalPlaces = 3)
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
        }

        private void TextEdit_DoubleClick(object sender, EventArgs e)
        {
        }

        private void TextEdit_Leave(object sender, EventArgs e)
        {
        }

        private void TextEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void TextEdit_MouseLeave(object sender, EventArgs e)
        {
        }

        private void TextEdit_Validating(object sender, CancelEventArgs e)
        {
        }

        private void TextEdit_MouseEnter(object sender, EventArgs e)
        {
        }

        private void TextEdit_Enter(object sender, EventArgs e)
        {
        }

        public void SetIdealHeight()
        {
        }

        private bool IsInDesignMode()
        {
            return true;
        }

        /// <summary>
        /// With both Conditional attributes, call sites are kept only when TRACE or DEBUG is
        /// defined where the caller is compiled; otherwise the whole call, including evaluation of
        /// its arguments, is removed.
        /// </summary>
        [Conditional("TRACE"), Conditional("DEBUG")]
        public void PrintControlInfo()
        {
        }

        /// <summary>
        /// Owned components are released only on the disposing path, since on the finalizer path
        /// they may already be finalized; base.Dispose runs in both cases so the control's own
        /// handle is freed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void RefreshState()
        {
        }

        /// <summary>
        /// An explicit static constructor runs exactly once per application domain, and the steps
        /// run in the written order: MoveClass, then runtime setup, resources, then state. An
        /// exception here surfaces as TypeInitializationException, and every later use of the type
        /// fails the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static LineEditEx()
        {
            PrototypeStructStruct.MoveClass();
            InitializeRuntime();
            LoadResources();
            InitializeState();
        }
        /// <summary>
        /// NoInlining keeps each static helper as its own frame, so it stays visible in stack
        /// traces and profiling.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void LoadResources()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResource(int index)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsReady()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static LineEditEx GetInstance()
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color AdjustColor(Color color, float factor)
        {
            return default(Color);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Register(object first, object second, object third)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Resolve(object value)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeState()
        {
        }
    }
}
