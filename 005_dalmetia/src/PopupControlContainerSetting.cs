/*
 * Declares a class with an instance, not static, Setting method that takes a DevExpress bars
 * PopupControlContainer. Callers therefore need an object of this class.
 */
using System.Drawing.Design;
using System.Resources;
using ixnotia;
using ixnotia.tools;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.MVVM;
using DevExpress.XtraEditors;

using DevExpress.Utils;
using DevExpress.XtraBars;


namespace dalmetia
{
    public class PopupControlContainerSetting
    {
		public void Setting(DevExpress.XtraBars.PopupControlContainer key)
		{

		}
	}
}
