/*
 * Writes the layout hierarchy to the console for testing. It walks groups from Root through
 * RecursivelyListGroupInfos, using the nesting level as the underscore indent, and it prints no
 * group or leaf item whose size is empty.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout;

namespace dalmetia
{
    public static class LayoutExtensions_Print
    {
        /// 辅助方法，用于测试时打印当前层级信息
        public static void PrintInfos(this LayoutControl layoutControl) {

            layoutControl.Root.RecursivelyListGroupInfos(delegate(LayoutControlGroup group, int nLevel) {

                // A group with an empty size is not printed itself, yet its items below are still
                // checked.
                if (group.Size != Size.Empty) 
                {
                    System.Console.WriteLine(" strParentName " + (group.Parent != null ? group.Parent.Text : ""));
                    System.Console.WriteLine(string.Join("", Enumerable.Repeat("_", nLevel)) + group.Text + " group.Size " + group.Size + " Visibility " + group.Visibility);
                } 

                foreach (BaseLayoutItem el in group.Items)
                {
                    // Nested groups are left out here, so only leaf items print under a group, one
                    // underscore deeper: at level 2 the group gets two underscores and its items
                    // three.
                    if (!(el is LayoutControlGroup))
                    {
                        if (el.Size != Size.Empty)
                        {
                            System.Console.WriteLine(" strParentName " + (group.Parent != null ? group.Parent.Text : ""));
                            System.Console.WriteLine(string.Join<char>("", Enumerable.Repeat<char>('_', nLevel + 1)) + el.Text + " el.Size " + el.Size + " el.Visibility " + el.Visibility);
                        }

                    }

                }

            });
        }

        public static void PrintInfos(this LayoutItem item) {
            System.Console.WriteLine(item.Text + " item.Size " + item.Size + " Visibility " + item.Visibility);
        }
    }
}
