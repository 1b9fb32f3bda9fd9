/*
 * Fills WinForms and DevExpress list controls from MyComboItem lists, with display bound to Text
 * and value bound to Value. Also pumps the message loop, waits while pumping, and measures a
 * string on the screen.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace dalmetia
{
    public class MyControlHelper
    {
        public static void SetDataSource(ComboBox cbx, IList<MyComboItem> sources)
        {
            // The DataSource is cleared first because Items cannot be cleared while a data source
            // is bound. ValueMember and DisplayMember are set after the new source is attached.
            cbx.DataSource = null;
            cbx.Items.Clear();
            cbx.Text = "";
            cbx.DataSource = sources;
            cbx.ValueMember = "Value";
            cbx.DisplayMember = "Text";
        }

        public static void SetDataSource(ComboBoxEdit cbx, IList<MyComboItem> sources)
        {
            cbx.Properties.Items.Clear();
            cbx.Text = "";
            // With an empty list the editor is left with no items and blank text; otherwise the
            // first item is selected.
            if (sources.Count > 0)
            {
                cbx.Properties.Items.AddRange(sources.ToArray());
                cbx.SelectedIndex = 0;
            }
        }

        public static void SetDataSource(ListBoxControl listBox, IList<MyComboItem> sources)
        {
            listBox.Items.Clear();
            listBox.Items.AddRange(sources.ToArray());

            listBox.ValueMember = "Value";
            listBox.DisplayMember = "Text";
        }
        /// <summary>
        /// 安全刷新UI
        /// </summary>
        public static void DoEventsSafe()
        {
            Application.DoEvents();
        }
        /// <summary>
        /// 安全延时
        /// </summary>
        /// <param name="milliseconds">延时ms</param>
        public static void Wait(int milliseconds)
        {
            long startTicks = System.DateTime.Now.Ticks;
            // Pumps messages until the elapsed ticks reach the limit: 200 ms is 200 × 10,000 =
            // 2,000,000 ticks. Zero or a negative value still pumps once, since the check comes
            // after the first pass.
            do
            {
                Application.DoEvents();//当前线程将一直被挂起，直到这个队列中的所有消息都已经被处理完才会返回。
            } while (System.DateTime.Now.Ticks - startTicks < ((long)milliseconds) * TimeSpan.TicksPerMillisecond);
        }

        /// <summary>
        /// 获取在屏幕上输出字符串(文本)需要多大空间
        /// </summary>
        /// <param name="strText">需要输出的字符串文本</param>
        /// <param name="fontFace">输出的字体</param>
        /// <returns></returns>
        public static Size MeasureText(string strText, Font fontFace)
        {
            Size sizeText;
            // IntPtr.Zero gives a Graphics for the whole screen, so the size is measured at screen
            // resolution rather than for any control.
            Graphics g = Graphics.FromHwnd(IntPtr.Zero); //创建一个Graphics对象

            // ToSize truncates, so 52.7 by 14.9 becomes 52 by 14.
            sizeText = g.MeasureString(strText, fontFace).ToSize();
            g.Dispose();

            return sizeText;
        }
    }
}
