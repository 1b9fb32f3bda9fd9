/*
 * Declares a DevExpress user control that holds DateEdit and TimeEdit fields. The constructor runs
 * InitializeComponent and then SetCurrentTime, both with empty bodies, so the editor fields stay
 * null. BestDateTime reads as default(DateTime) and ignores assignments, and the static
 * constructor runs a fixed sequence of static calls before first use.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace dalmetia
{
    public class BrivonorDateTime : XtraUserControl
    {
        #region Members
        IContainer components = null;
        DevExpress.XtraEditors.DateEdit dateEdit = null;
        DevExpress.XtraEditors.TimeEdit timeEdit = null;
        static BrivonorDateTime SortFacade;
        #endregion
        public BrivonorDateTime()
        {
            InitializeComponent();

            // SetCurrentTime is invoked with this and EventArgs.Empty because it has an
            // EventHandler signature, so it could also be attached to an event.
            SetCurrentTime(this, EventArgs.Empty);
        }

        private void SetCurrentTime(object sender, EventArgs e)
        {
        }
 
        /// <summary>
        /// new hides object.ToString rather than overriding it, so a call through an object
        /// reference still uses the inherited method, while this one returns null.
        /// </summary>
        public new string ToString()
        {
            return null;
        }
        public DateTime BestDateTime
        {
            get
            {
                // default(DateTime) is DateTime.MinValue.
                return default(DateTime);
            }
            set
            {
            }
        }
        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        private void InitializeComponent()
        {
        }
        #region Constructors
        /// <summary>
        /// Runs once before first use, in the order MoveClass, CollectFacade, FindClass,
        /// RemoveFacade; the two facade calls return immediately.
        /// </summary>
        static BrivonorDateTime()
        {
        
            dalmetia.Structs.PrototypeStructStruct.MoveClass();
        
            CollectFacade();
        
            dalmetia.Structs.PrototypeStructStruct.FindClass();
        
            RemoveFacade();
        }
        #endregion
        #region Facade
    
                
        internal static bool IncludeFacade() { return true;}
    
        internal static BrivonorDateTime CallFacade() { return null;}
    
        internal static object ReadFacade(int index) { return null;}
    
        internal static void CollectFacade() { return ;}
    
        internal static void RemoveFacade() { return ;}
    #endregion
    }
}
