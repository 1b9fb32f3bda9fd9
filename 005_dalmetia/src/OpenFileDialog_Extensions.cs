/*
 * Extension methods that set an OpenFileDialog to .xlsx files, with an all-files fallback, then
 * show it modally. They return a success flag with the chosen path or paths.
 */
using System.Linq;

using System.Windows.Forms;
using System.Collections.Generic;
namespace dalmetia
{
    public static class OpenFileDialog_Extensions
    {
        public static (bool, string) OpenOneExcel(this OpenFileDialog dialog)
        {
			//设置此控件可选择的文件扩展名的筛选字符串。
			dialog.Filter = "映射单(*.xlsx)|*.xlsx|所有文件 (*.*)|*.*";
			dialog.ValidateNames = true;
			if (dialog.ShowDialog() == DialogResult.OK)
				return (true, dialog.FileName);
			// Any result other than OK yields null for the path, so callers must check the flag
			// before using the second element.
			return (false, null);
		}

		public static (bool, List<string>) OpenMultiExcel(this OpenFileDialog dialog)
        {
			//设置此控件可选择的文件扩展名的筛选字符串。
			dialog.Filter = "映射单(*.xlsx)|*.xlsx|所有文件 (*.*)|*.*";
			dialog.ValidateNames = true;
			dialog.Multiselect = true;
			if (dialog.ShowDialog() == DialogResult.OK)
				return (true, dialog.FileNames.ToList());
			return (false, null);
		}
    }
}
