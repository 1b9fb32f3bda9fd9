/*
 * Sets up a DevExpress progress bar to show its value as a percent plus an estimated number of
 * seconds left. The caller must store the start time as a DateTime in Tag and set EditValue as a
 * boxed int percent. The CustomDisplayText handler recomputes the text each time it is drawn, and
 * it keeps the default text whenever it cannot work out an estimate.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Runtime.CompilerServices;

namespace dalmetia
{
    public class ProgressBarControlSetting
    {
        public static void Setting(ProgressBarControl progressBar, string title = "任务进度")
        {
            progressBar.Properties.ProgressViewStyle = ProgressViewStyle.Solid;
            progressBar.Properties.PercentView = false;
            progressBar.Properties.ShowTitle = true;
            progressBar.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            progressBar.Properties.ShowProgressInTaskBar = true;
            progressBar.Properties.CustomDisplayText += delegate (object sender, CustomDisplayTextEventArgs e)
            {
                try
                {
                    // Unboxing a null or non-DateTime Tag throws here, before the null check
                    // below, and the catch then leaves the default text.
                    TimeSpan span = (DateTime.Now - (DateTime)progressBar.Tag);
                    double secondsRemaining = 0.0;
                    if (progressBar.EditValue != null && (int)progressBar.EditValue > 0.0
                        && progressBar.Tag != null)
                    {
                        // Estimates total time from elapsed time and the fraction done, then
                        // subtracts the elapsed time. For example, 30 s at 25% gives 30 / 0.25 -
                        // 30 = 90 s.
                        secondsRemaining = span.TotalSeconds / ((int)progressBar.EditValue / 100.0) - span.TotalSeconds;
                    }
                    else
                    {
                        // At zero or a null value no estimate is possible, so the default text
                        // stays.
                        return;
                    }
                    string timetag = " " + title + " 剩" + secondsRemaining.ToString("n0") + "秒";
                    double value = Convert.ToDouble(e.Value);
                    // At zero or at Maximum only the percent is shown, without the time left.
                    if (value > 0.0 && value < (double)progressBar.Properties.Maximum)
                    {
                        e.DisplayText = progressBar.EditValue.ToString() + "%" + timetag;
                    }
                    else
                    {
                        e.DisplayText = progressBar.EditValue.ToString() + "%";
                    }
                }
                catch (Exception)
                {
                    return;
                }
            };
        }
    }
}
