using System;
using System.Windows.Forms;

namespace dalmetia
{
    public class NotifyIconSetting
    {
        /// <summary>
        /// Handlers are attached on every call, so calling this twice for the same pair adds
        /// duplicate handlers.
        /// </summary>
        public static void Setting(NotifyIcon item,Form vis,string tag)
        {
            item.Text = tag;
            item.Visible = false;
            item.MouseDoubleClick += delegate (object sender, MouseEventArgs e)
            {
                vis.Visible = true;
            };

            // The tray icon is shown exactly while the form is hidden, so hiding the form is what
            // sends it to the tray.
            vis.VisibleChanged += delegate (object sender, EventArgs e)
            {
                if (vis.Visible == false)
                {
                    item.Visible = true;
                }
                else
                {
                    item.Visible = false;
                }
            };
        }
    }
}
