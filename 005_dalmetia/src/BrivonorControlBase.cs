/*
 * Defines a UserControl base whose designer-visible properties for rounded corners, border and
 * fill are virtual, so derived controls can override them. Each getter returns a fixed value
 * (true, 0 or the default Color), and each setter ignores its argument. OnPaint, WndProc,
 * RefreshBorder and ResetStyles have empty bodies, and CreateRoundPath returns null. Before any
 * instance exists, type initialization runs a fixed sequence of static calls on other classes.
 * Dispose releases the components container when one is present.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace dalmetia
{
    /// <summary>
    /// ParentControlDesigner lets this control hold child controls while it is edited in the
    /// Windows Forms designer.
    /// </summary>
    [System.ComponentModel.Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(System.ComponentModel.Design.IDesigner))]
    public class BrivonorControlBase : System.Windows.Forms.UserControl
    {
        #region 自定义属性
        /// <summary>
        /// Category and Description only affect how the Properties window groups and labels the
        /// member, not runtime behaviour.
        /// </summary>
        [Category("自定义"), Description("是否圆角")]
        public virtual bool IsRadius
        {
            get
            {
                // Returns true whatever was assigned, because the setter stores nothing in
                // isRadius.
                return true;
            }
            set
            {
            }
        }
        [Category("自定义"), Description("圆角角度")]
        public virtual int RadiusSize
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        #endregion
        #region IsShowBorder IsShowBorder -  属性
        bool isShowBorder;

        [Category( "自定义")]
        [Description("是否显示边框")]
        public virtual bool IsShowBorder
        {
            get
            {
                return true;
            }
            set
            {
            }
        }
        #endregion
        #region BorderColor BorderColor -  属性
        Color borderColor;

        [Category("自定义")]
        [Description("边框颜色")]
        public virtual Color BorderColor
        {
            get
            {
                // default(Color) equals Color.Empty, so callers get an empty color with IsEmpty
                // true, not black.
                return default(Color);
            }
            set
            {
            }
        }
        #endregion
        #region BorderWidth BorderWidth -  属性
        int borderWidth;

        [Category( "自定义")]
        [Description("边框宽度")]
 
        public virtual int BorderWidth
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }
        #endregion
 
        #region FillColor FillColor -  属性
        Color fillColor;

        [Category("自定义")]
        [Description("当使用边框时填充颜色，当值为背景色或透明色或空值则不填充")]
        public virtual Color FillColor
        {
            get
            {
                // Returns Color.Empty, which the Description lists as one of the values that means
                // no fill is drawn.
                return default(Color);
            }
            set
            {
            }
        }
        #endregion
       
        #region Class Constructors
        public BrivonorControlBase()
        {
            
        }
 
        bool isRadius = false;
        int radiusSize;
        System.ComponentModel.IContainer components;

        #endregion
        #region Methods

        #region +OnPaint - UserControl : 方法

        /// <summary>
        /// base.OnPaint is not called here, and in Windows Forms that base call raises the Paint
        /// event, so Paint handlers are not invoked through this override.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
 
        }       
        #endregion
        #region -RefreshBorder - BrivonorControlBase : 方法

        private void RefreshBorder()
        {
 
        }               
        #endregion
        #region #CreateRoundPath : 方法

        /// <summary>
        /// Returns null for every rectangle and radius, so any caller that draws or fills the
        /// result must handle a null path.
        /// </summary>
        private GraphicsPath CreateRoundPath(Rectangle rect, int radius)
        {
            return null;
        }

        #endregion

        #region +WndProc - Control : 方法 on pri

        protected override void WndProc(ref Message m)
        {
        }
        #endregion
        #region +Dispose - Component : 方法 on pri

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on explicit disposal, when disposing is true;
            // on the finalizer path they are left alone, and base.Dispose runs last in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region +ResetStyles : 方法

        private void ResetStyles()
        {
        }

        #endregion

        #endregion
 
        #region Constructors
        internal static BrivonorControlBase VerifyFacade;

        /// <summary>
        /// Runs once, before first use of the type, in the order MoveClass, ChangeFacade,
        /// FindClass, DestroyListener. An exception from any of these calls surfaces as
        /// TypeInitializationException and leaves the type unusable.
        /// </summary>
        static BrivonorControlBase()
        {
        
            dalmetia.Structs.PrototypeStructStruct.MoveClass();
        
            ChangeFacade();
        
            dalmetia.Structs.PrototypeStructStruct.FindClass();
        
            dalmetia.Configurations.PagePoolConfig.DestroyListener();
        }
        #endregion
        #region Facade
    
                
        /// <summary>
        /// These helpers return constants (true, null, or nothing), and ChangeFacade is the only
        /// one the static constructor calls.
        /// </summary>
        internal static bool ConnectFacade() { return true;}
    
        internal static BrivonorControlBase FlushFacade() { return null;}
    
        internal static void TestFacade() { return ;}
    
        internal static void FillFacade() { return ;}
    
        internal static void ValidateFacade(object value) { return ;}
    
        internal static object VisitFacade(int index) { return null;}
    
        internal static void ChangeFacade() { return ;}
    #endregion
    }
}
