/*
 * Exposes a static Setting method that takes a RichEditControl and always returns true.
 */
using DevExpress.XtraRichEdit;
using DevExpress.XtraEditors;

using DevExpress.XtraEditors.Controls;

namespace dalmetia
{
	public class RichEditControlSetting
	{
		public static bool Setting(DevExpress.XtraRichEdit.RichEditControl richEdit)
		{
			return true;
		}
	}
}
