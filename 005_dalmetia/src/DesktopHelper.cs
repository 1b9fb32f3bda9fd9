/*
 * Creates a Windows shell link through the Windows Script Host COM objects. CreateDesktopShortCut
 * puts a fixed-name link in the current user's Start Menu folder that points at the given file and
 * uses the application's Templates subfolder as its working directory. CreateShortcutFile does the
 * creation and swallows every exception, so callers get no signal when no link is written.
 */
using System;
using System.Windows.Forms;
using IWshRuntimeLibrary;

namespace dalmetia
{
    /// <summary>
    /// 创建BsTables图标
    /// </summary>
    public class DesktopHelper
    {

        #region 单例对象
        private static DesktopHelper m_Handler;
        #endregion

        #region 方法

        /// <summary>
        /// 创建桌面快捷方式
        /// </summary>
        /// <param name="TemplateConfigFile"></param>
        public static void CreateDesktopShortCut(string TemplateConfigFile)
        {
            String strStartMenu = Environment.GetFolderPath(Environment.SpecialFolder.StartMenu);
            try
            {
                CreateShortcutFile(strStartMenu + "\\selTemplate.lnk", TemplateConfigFile, AppDomain.CurrentDomain.BaseDirectory + @"Templates\");
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// 创建快捷
        /// </summary>
        /// <returns></returns>
        public static void CreateShortcutFile(string shortcutPath, string targetPath, string workingDirectory, string arguments = "")
        {
            try
            {
                WshShell shell = new WshShell();
                IWshShortcut shortcut;
                // CreateShortcut only builds the link in memory, and nothing reaches disk until
                // Save runs below.
                shortcut = (IWshShortcut)shell.CreateShortcut(shortcutPath);//创建快捷方式对象
                shortcut.TargetPath = targetPath;//指定目标路径
                shortcut.WorkingDirectory = workingDirectory;//设置起始位置
                shortcut.WindowStyle = 1;//设置运行方式，默认为常规窗口
                // A null arguments value throws here and is caught, so no link is saved.
                if (arguments.Length > 0)
                    shortcut.Arguments = arguments;
                shortcut.Save();//保存快捷方式     

            }
            catch (Exception ex)
            {
            }
        }
        #endregion
    }
}
