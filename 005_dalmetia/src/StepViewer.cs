/*
 * Draws a horizontal step progress bar: a filled, numbered box for each step with its name and
 * description beneath, joined by lines whose color shows how far CurrentStep has advanced. Callers
 * set ListDataSource, then move through the steps with CurrentStep, NextStep or PreStep; those
 * repaint the control, but assigning the list does not. OnPaint draws every connecting line first
 * and then the boxes over them. Each item is placed by fixed pixel offsets chosen by step count,
 * by index and parity, and by whether any step has StepOrder 1. Only counts 1 to 4 get boxes and
 * text, and CurrentStep -1 turns every line active.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace dalmetia
{
    public class StepViewer : XtraUserControl
    {
        /// <summary>
        /// Steps to draw, in list order; the index, not StepOrder, gives each box its position and
        /// its printed number i + 1. A null list makes OnPaint draw nothing, but NextStep reads
        /// Count and needs it non-null.
        /// </summary>
        List<StepEntity> _ListDataSource;
        private Color LineColorNoActive = Color.FromArgb(240, 241, 242);//步骤灰色线的颜色
        private Color LineColorActive = Color.FromArgb(35, 192, 145);//步骤绿色线的颜色
        /// <summary>
        /// Used only as the brush for the step numbers drawn on top of the boxes.
        /// </summary>
        private Color _ForeColorInActive = Color.White;//序号边框灰色线的颜色
        /// <summary>
        /// Fill color of every step box whatever CurrentStep is; only the connecting lines change
        /// color with progress.
        /// </summary>
        private Color _ForeColorActive = Color.FromArgb(35, 192, 145);//序号边框绿色线的颜色
        /// <summary>
        /// 0 means no step has started, 1 to Count mark how many lines are active, and -1 means all
        /// are done; nothing clamps the value to this range.
        /// </summary>
        private int _CurrentStep = 0;
        private System.ComponentModel.IContainer components;

        public List<StepEntity> ListDataSource
        {
            get { return _ListDataSource; }
            // Assigning a list does not call Invalidate, so the new steps appear on the next
            // paint, for example after CurrentStep is set.
            set { _ListDataSource = value; }
        }

        /// <summary>
        /// 获取或设置当前步骤
        /// </summary>
        public int CurrentStep
        {
            get { return _CurrentStep; }
            // Stores any value without a range check and requests a repaint, which is where the
            // line colors are recomputed.
            set { _CurrentStep = value; Invalidate(); }
        }

        /// <summary>
        /// Advances one step and wraps to -1 once CurrentStep reaches Count. With 3 steps the
        /// sequence is 0,1,2,3,-1. Throws if ListDataSource is null.
        /// </summary>
        public int NextStep()
        {
            if (_CurrentStep >= _ListDataSource.Count)
            {
                _CurrentStep = -1;
            }
            else
            {
                _CurrentStep = _CurrentStep + 1;
            }
            Invalidate();
            return CurrentStep;
        }

        /// <summary>
        /// Steps back one. -1 goes to 0 rather than to Count, and from 0 the else branch gives -1,
        /// so repeated calls starting at 0 alternate between -1 and 0; unlike NextStep it never
        /// reads the list.
        /// </summary>
        public int PreStep()
        {
            if (_CurrentStep == -1)
            {
                _CurrentStep = 0;
            }
            else
            {
                _CurrentStep = _CurrentStep - 1;
            }
            Invalidate();
            return CurrentStep;
        }

        public StepViewer()
        {
            // Copies the parent's background whenever the control is placed in a container, so the
            // area around the drawing matches it; later changes to the parent's color are not
            // followed.
            this.ParentChanged += (o, e) =>
            {
                if (this.Parent != null)
                {
                    this.BackColor = this.Parent.BackColor;
                }
            };
        }

        /// <summary>
        /// base.OnPaint is not called, so handlers attached to the Paint event are not raised by
        /// this override. Drawing happens in two passes, lines then boxes, so boxes cover lines
        /// where they overlap.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (_ListDataSource == null)
            {
                return;
            }
            Graphics graphics = e.Graphics;
            //每个步骤之间的间隔
            int stepSpace = Width;
            int i = 0;
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // Shifts every drawing 24 px right and down, the lines and all boxes alike; it is reset
            // once every box is drawn.
            graphics.TranslateTransform(24f, 24f);
            try
            {
                for (i = 0; i < _ListDataSource.Count; i++)
                {
                    //步骤连接线颜色
                    Pen pen = new Pen((i + 1 <= CurrentStep) ? LineColorActive : LineColorNoActive);
                    // -1 overrides the index test above, so every line is drawn green.
                    if (CurrentStep == -1)
                    {
                        //当所有步骤完成，就全部连接线绿色
                        pen = new Pen(LineColorActive);
                    }
                    else if (CurrentStep == 0 && i == 0)
                    {
                        //步骤未开始，不绘制第一个步骤的连接线
                        continue;
                    }
                    // One step gets two lines on either side of the centered box: from x 24 to
                    // Width/2 - 140 and from Width/2 + 140 to Width, both at y 45. With
                    // CurrentStep 0 the skip above removes both.
                    if (_ListDataSource.Count == 1)
                    {
                        graphics.DrawLine(pen, 24, 45, Width / 2 - 140, 45);
                        graphics.DrawLine(pen, Width / 2 + 140, 45, Width, 45);
                        continue;
                    }
                    if (i == 0)
                    {
                        // The first line runs from x 24 to one slot width minus a gap, 155 px for
                        // four steps and 120 otherwise. With Width 600 and 3 steps it ends at 200
                        // - 120 = 80.
                        graphics.DrawLine(pen, 24, 45, stepSpace / _ListDataSource.Count - (_ListDataSource.Count == 4 ? 155 : 120), 45);
                        continue;
                    }
                    // Last step at an even index, as with 3 or 5 steps: the line runs from past
                    // the box to stepSpace. Its start depends on whether any step has StepOrder 1;
                    // with Width 600 and 3 steps, i 2 starts at 200 * 2 + 45 = 445 if one does, or
                    // at 400 + 90 = 490 if none does.
                    if (i == _ListDataSource.Count - 1 && i % 2 == 0)
                    {
                        graphics.DrawLine(pen, (!_ListDataSource.Any(x => x.StepOrder == 1)) ? (stepSpace / _ListDataSource.Count * i + (_ListDataSource.Count == 4 ? 160 : 90)) : (stepSpace / _ListDataSource.Count * i + 45), 45, stepSpace, 45);
                        continue;
                    }
                    // Odd indexes that are not last draw the line toward the next box. With Width
                    // 600 and 3 steps, i 1 runs from 255 to 445 when some StepOrder is 1, and from
                    // 145 to 400 when none is.
                    if (i % 2 != 0 && i != _ListDataSource.Count - 1)
                    {
                        graphics.DrawLine(pen, (!_ListDataSource.Any(x => x.StepOrder == 1)) ? (stepSpace / _ListDataSource.Count * i - 55) : (stepSpace / _ListDataSource.Count * i + 55), 45, (!_ListDataSource.Any(x => x.StepOrder == 1)) ? (stepSpace / _ListDataSource.Count * (i + 1)) : (stepSpace / _ListDataSource.Count * (i + 1) + 45), 45);
                        continue;
                    }
                    // Remaining cases: even middle indexes and a last step at an odd index. With
                    // Width 600 and 2 steps, i 1 runs from 300 + 80 = 380 to 600 - 120 = 480 when
                    // some StepOrder is 1, or from 390 when none is.
                    graphics.DrawLine(pen, (!_ListDataSource.Any(x => x.StepOrder == 1)) ? (stepSpace / _ListDataSource.Count * i + (_ListDataSource.Count == 4 ? 160 : 90)) : (stepSpace / _ListDataSource.Count * i + 80), 45, stepSpace / _ListDataSource.Count * (i + 1) - (_ListDataSource.Count == 4 ? 155 : 120), 45);
                }
                // The second pass draws the boxes over the lines. Counts other than 1 to 4 match
                // no branch, so they get lines but no boxes, numbers or text.
                for (i = 0; i < _ListDataSource.Count; i++)
                {
                    // This test stands apart from the chain below, which checks other counts, so
                    // only this block runs for a single step; the box is placed from the center
                    // rather than from a slot.
                    if (_ListDataSource.Count == 1)
                    {
                        graphics.FillRectangle(new SolidBrush(_ForeColorActive), Width / 2 - 117, 20, 45, 45);
                        graphics.DrawString((i + 1).ToString(), new Font("Arial", 17f, FontStyle.Regular), new SolidBrush(_ForeColorInActive), Width / 2 - 100, 34);
                        using (StringFormat format = new StringFormat())
                        {
                            format.LineAlignment = StringAlignment.Center;
                            format.Alignment = StringAlignment.Center;
                            graphics.DrawString(_ListDataSource[i].StepName, this.Font, new SolidBrush(Color.Black), new RectangleF(Width / 2 - 150, 80, 210, 15), format);
                            graphics.DrawString(_ListDataSource[i].StepDesc, this.Font, new SolidBrush(Color.FromArgb(101, 101, 101)), new RectangleF(Width / 2 - 150, 100, 280, 15), format);
                        }
                    }
                    // Three steps: indexes 0 and 1 share one layout at the slot's left edge, x
                    // slot * i, and index 2 is shifted 80 px right. With Width 600 the boxes start
                    // at 0, 200 and 480.
                    if (_ListDataSource.Count == 3)
                    {
                        if (i == 0)
                        {
                            graphics.FillRectangle(new SolidBrush(_ForeColorActive), stepSpace / _ListDataSource.Count * i, 20, 45, 45);
                            graphics.DrawString((i + 1).ToString(), new Font("Arial", 20f, FontStyle.Regular), new SolidBrush(_ForeColorInActive), stepSpace / _ListDataSource.Count * i - 8, 27);
                            using (StringFormat format = new StringFormat())
                            {
                                format.LineAlignment = StringAlignment.Center;
                                format.Alignment = StringAlignment.Center;
                                graphics.DrawString(_ListDataSource[i].StepName, Font, new SolidBrush(Color.Black), new RectangleF(stepSpace / _ListDataSource.Count * i - 50, 80, 130, 15), format);
                                graphics.DrawString(_ListDataSource[i].StepDesc, Font, new SolidBrush(Color.FromArgb(101, 101, 101)), new RectangleF(stepSpace / _ListDataSource.Count * i - 65, 100, 150, 15), format);
                            }
                        }
                        else if (i % 2 == 1)
                        {
                            graphics.FillRectangle(new SolidBrush(_ForeColorActive), stepSpace / _ListDataSource.Count * i, 20, 45, 45);
                            graphics.DrawString((i + 1).ToString(), new Font("Arial", 20f, FontStyle.Regular), new SolidBrush(_ForeColorInActive), stepSpace / _ListDataSource.Count * i - 8, 27);
                            using (StringFormat format = new StringFormat())
                            {
                                format.LineAlignment = StringAlignment.Center;
                                format.Alignment = StringAlignment.Center;
                                graphics.DrawString(_ListDataSource[i].StepName, Font, new SolidBrush(Color.Black), new RectangleF(stepSpace / _ListDataSource.Count * i - 50, 80, 130, 15), format);
                                graphics.DrawString(_ListDataSource[i].StepDesc, Font, new SolidBrush(Color.FromArgb(101, 101, 101)), new RectangleF(stepSpace / _ListDataSource.Count * i - 65, 100, 150, 15), format);
                            }
                        }
                        else
                        {
                            graphics.FillRectangle(new SolidBrush(_ForeColorActive), stepSpace / _ListDataSource.Count * i + 80, 20, 45, 45);
                            graphics.DrawString((i + 1).ToString(), new Font("Arial", 20f, FontStyle.Regular), new SolidBrush(_ForeColorInActive), stepSpace / _ListDataSource.Count * i + 102, 27);
                            using (StringFormat format = new StringFormat())
                            {
                                format.LineAlignment = StringAlignment.Center;
                                format.Alignment = StringAlignment.Center;
                                graphics.DrawString(_ListDataSource[i].StepName, Font, new SolidBrush(Color.Black), new RectangleF(stepSpace / _ListDataSource.Count * i + 65, 80, 130, 15), format);
                                graphics.DrawString(_ListDataSource[i].StepDesc, Font, new SolidBrush(Color.FromArgb(101, 101, 101)), new RectangleF(stepSpace / _ListDataSource.Count * i + 65, 100, 150, 15), format);
                            }
                        }
                    }
                    else if (_ListDataSource.Count == 2)
                    {
                        if (i == 0)
                        {
                            graphics.FillRectangle(new SolidBrush(_ForeColorActive), Width / 2 - 150, 20, 45, 45);
                            graphics.DrawString((i + 1).ToString(), new Font("Arial", 17f, FontStyle.Regular), new SolidBrush(_ForeColorInActive), Width / 2 - 133, 34);
                            using (StringFormat format = new StringFormat())
                            {
                                format.LineAlignment = StringAlignment.Center;
                                format.Alignment = StringAlignment.Center;
                                graphics.DrawString(_ListDataSource[i].StepName, Font, new SolidBrush(Color.Black), new RectangleF(Width / 2 - 150, 80, 210, 15), format);
                                graphics.DrawString(_ListDataSource[i].StepDesc, Font, new SolidBrush(Color.FromArgb(101, 101, 101)), new RectangleF(Width / 2 - 150, 100, 280, 15), format);
                            }
                        }
                        else
                        {
                            graphics.FillRectangle(new SolidBrush(_ForeColorActive), Width / 2 + 100, 20, 45, 45);
                            graphics.DrawString((i + 1).ToString(), new Font("Arial", 17f, FontStyle.Regular), new SolidBrush(_ForeColorInActive), Width / 2 + 117, 34);
                            using (StringFormat format = new StringFormat())
                            {
                                format.LineAlignment = StringAlignment.Center;
                                format.Alignment = StringAlignment.Center;
                                graphics.DrawString(_ListDataSource[i].StepName, Font, new SolidBrush(Color.Black), new RectangleF(Width / 2 + 100, 80, 210, 15), format);
                                graphics.DrawString(_ListDataSource[i].StepDesc, Font, new SolidBrush(Color.FromArgb(101, 101, 101)), new RectangleF(Width / 2 + 100, 100, 280, 15), format);
                            }
                        }
                    }
                    else if (_ListDataSource.Count == 4)
                    {
                        if (i == 0)
                        {
                            graphics.FillRectangle(new SolidBrush(_ForeColorActive), stepSpace / _ListDataSource.Count * i + 25, 20, 45, 45);
                            graphics.DrawString((i + 1).ToString(), new Font("Arial", 20f, FontStyle.Regular), new SolidBrush(_ForeColorInActive), stepSpace / _ListDataSource.Count * i + 38, 27);
                            using (StringFormat format = new StringFormat())
                            {
                                format.LineAlignment = StringAlignment.Center;
                                format.Alignment = StringAlignment.Center;
                                // The text rectangles scale the slot offset by fixed factors and
                                // add a constant instead of reusing the box x; for i 0 the factor
                                // drops out, so the name starts at 47.5 and the description at 50.
                                graphics.DrawString(_ListDataSource[i].StepName, Font, new SolidBrush(Color.Black), new RectangleF((float)(0.75479771039144712 * (double)stepSpace / (double)_ListDataSource.Count * (double)i + 47.5), 80, 120, 15), format);
                                graphics.DrawString(_ListDataSource[i].StepDesc, Font, new SolidBrush(Color.FromArgb(101, 101, 101)), new RectangleF((float)(0.73 * (double)stepSpace / (double)_ListDataSource.Count * (double)i + 50.0), 100, 150, 15), format);
                            }
                        }
                        else if (i % 2 == 1)
                        {
                            graphics.FillRectangle(new SolidBrush(_ForeColorActive), stepSpace / _ListDataSource.Count * i - 55, 20, 45, 45);
                            graphics.DrawString((i + 1).ToString(), new Font("Arial", 20f, FontStyle.Regular), new SolidBrush(_ForeColorInActive), stepSpace / _ListDataSource.Count * i - 8 - 55, 27);
                            using (StringFormat format = new StringFormat())
                            {
                                format.LineAlignment = StringAlignment.Center;
                                format.Alignment = StringAlignment.Center;
                                graphics.DrawString(_ListDataSource[i].StepName, Font, new SolidBrush(Color.Black), new RectangleF((float)(0.81 * (double)stepSpace / (double)_ListDataSource.Count * (double)i - 55.0), 80, 130, 15), format);
                                // i is odd in this branch, so 20.0 / i never divides by zero; it
                                // adds 20 for i 1 and about 6.7 for i 3.
                                graphics.DrawString(_ListDataSource[i].StepDesc, Font, new SolidBrush(Color.FromArgb(101, 101, 101)), new RectangleF((float)(0.78 * (double)stepSpace / (double)_ListDataSource.Count * (double)i + 20.0 / (double)i - 55.0), 100, 150, 15), format);
                            }
                        }
                        else if (i == _ListDataSource.Count - 1)
                        {
                            graphics.FillRectangle(new SolidBrush(_ForeColorActive), stepSpace / _ListDataSource.Count * i + 90, 20, 45, 45);
                            graphics.DrawString((i + 1).ToString(), new Font("Arial", 20f, FontStyle.Regular), new SolidBrush(_ForeColorInActive), stepSpace / _ListDataSource.Count * i + 103, 27);
                            using (StringFormat format = new StringFormat())
                            {
                                format.LineAlignment = StringAlignment.Center;
                                format.Alignment = StringAlignment.Center;
                                graphics.DrawString(_ListDataSource[i].StepName, Font, new SolidBrush(Color.Black), new RectangleF((float)(0.75479771039144712 * (double)(stepSpace / _ListDataSource.Count) * (double)i + 80.0 - 32.5), 80, 120, 15), format);
                                graphics.DrawString(_ListDataSource[i].StepDesc, Font, new SolidBrush(Color.FromArgb(101, 101, 101)), new RectangleF((float)(0.73 * (double)(stepSpace / _ListDataSource.Count) * (double)i + 80.0 - 20.0), 100, 150, 15), format);
                            }
                        }
                        else
                        {
                            // Index 2, the only even middle index for four steps; with Width 800
                            // the box starts at 200 * 2 + 80 = 480.
                            graphics.FillRectangle(new SolidBrush(_ForeColorActive), stepSpace / _ListDataSource.Count * i + 80, 20, 45, 45);
                            graphics.DrawString((i + 1).ToString(), new Font("Arial", 20f, FontStyle.Regular), new SolidBrush(_ForeColorInActive), stepSpace / _ListDataSource.Count * i + 72, 27);
                            using (StringFormat format = new StringFormat())
                            {
                                format.LineAlignment = StringAlignment.Center;
                                format.Alignment = StringAlignment.Center;
                                graphics.DrawString(_ListDataSource[i].StepName, Font, new SolidBrush(Color.Black), new RectangleF((float)(0.81 * (double)stepSpace / (double)_ListDataSource.Count * (double)i + 80.0 - 30.0), 80, 130, 15), format);
                                graphics.DrawString(_ListDataSource[i].StepDesc, Font, new SolidBrush(Color.FromArgb(101, 101, 101)), new RectangleF((float)(0.78 * (double)stepSpace / (double)_ListDataSource.Count * (double)i + 80.0 - 40.0), 100, 150, 15), format);
                            }
                        }
                    }
                }
                // Removes the 24 px shift so the Graphics leaves this method without the offset.
                graphics.ResetTransform();
            }
            catch (Exception)
            {
                graphics.ResetTransform();
                // Resets the transform before rethrowing with the original stack trace.
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is created only by InitializeComponent, which the constructor does not
            // call, so it stays null and this step is skipped.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
		#endregion
	}
}
