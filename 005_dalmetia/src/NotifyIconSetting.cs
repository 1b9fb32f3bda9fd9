/*
 * Links a tray icon to a form so that the icon shows only while the form is hidden, and
 * double-clicking the icon shows the form again.
 */
using System;
using System.Windows.Forms;

namespace dalmetia
{
    public class NotifyIconSetting
    {
        public static void Setting(NotifyIcon notifyIcon,Form form,string text)
        {
            notifyIcon.Text = text;
            // Hidden at first; after that, the VisibleChanged handler below keeps it opposite to
            // the form.
            notifyIcon.Visible = false;
            // Handlers are added on each call, so calling Setting twice for the same pair attaches
            // them twice.
            notifyIcon.MouseDoubleClick += delegate (object sender, MouseEventArgs e)
            {
                form.Visible = true;
            };

            form.VisibleChanged += delegate (object sender, EventArgs e)
            {
                if (form.Visible == false)
                {
                    notifyIcon.Visible = true;
                }
                else
                {
                    notifyIcon.Visible = false;
                }
            };
        }
    }
}
