// Stand-in for DevExpress (DevExpress.XtraLayout): a panel that places the controls of its layout items in rows.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraLayout.Utils
{
	public struct Padding
	{
		public Padding(int all) { Left = Top = Right = Bottom = all; }
		public int Left, Top, Right, Bottom;
	}
}

namespace DevExpress.XtraLayout
{
	public class BaseLayoutItem : Component, ISupportInitialize
	{
		internal LayoutControlGroup Group;
		public string Name { get; set; }
		string text;
		public string Text { get { return text; } set { text = value; Group?.Owner?.PerformLayout(); Group?.Owner?.Invalidate(); } }
		public Point Location { get; set; }
		public Size Size { get; set; }
		public Size TextSize { get; set; }
		public bool TextVisible { get; set; } = true;
		public bool AllowHotTrack { get; set; }
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}

	public class EmptySpaceItem : BaseLayoutItem { }
	public class SimpleSeparator : BaseLayoutItem { }

	public class LayoutControlItem : BaseLayoutItem
	{
		Control control;
		public LayoutControlItem() { Padding = new Utils.Padding(2); }
		public Control Control
		{
			get { return control; }
			set { control = value; Group?.Owner?.Attach(this); }
		}
		/// <summary>
		/// Ignored here: the text always sits left of the control, while DevExpress places it by
		/// this setting.
		/// </summary>
		public Locations TextLocation { get; set; }
		public Size MinSize { get; set; }
		/// <summary>The item keeps at least this size; the largest size is kept as data.</summary>
		public Size ControlMinSize { get { return MinSize; } set { MinSize = value; } }
		public Size ControlMaxSize { get; set; }
		public int Height { get { return Size.Height; } }
		public Utils.Padding Padding { get; set; }
		/// <summary>
		/// Ignored by this layout, which insets controls by Padding only; DevExpress adds Spacing
		/// around the item.
		/// </summary>
		public Utils.Padding Spacing { get; set; }
	}

	public class LayoutItemCollection : System.Collections.ObjectModel.Collection<BaseLayoutItem>
	{
		readonly LayoutControlGroup group;
		internal LayoutItemCollection(LayoutControlGroup group) { this.group = group; }
		public void AddRange(BaseLayoutItem[] items) { foreach (BaseLayoutItem item in items) Add(item); }
		protected override void InsertItem(int index, BaseLayoutItem item)
		{
			base.InsertItem(index, item);
			item.Group = group;
			if (item is LayoutControlItem lci) group.Owner?.Attach(lci);
		}
	}

	public class LayoutControlGroup : BaseLayoutItem
	{
		internal LayoutControl Owner;
		public LayoutControlGroup() { Items = new LayoutItemCollection(this); }
		public LayoutItemCollection Items { get; }
		public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
		/// <summary>
		/// Kept as data only; this stub never draws a group border, while DevExpress shows it when
		/// true.
		/// </summary>
		public bool GroupBordersVisible { get; set; } = true;

		/// <summary>Adds an item in a new row below the existing ones.</summary>
		public LayoutControlItem AddItem()
		{
			LayoutControlItem item = new LayoutControlItem { Location = new Point(0, Items.Count == 0 ? 0 : Items.Max(i => i.Location.Y + i.Size.Height)) };
			Items.Add(item);
			return item;
		}
	}

	/// <summary>
	/// Items sharing a Location.Y form a row across the full width; the spare width goes to the row's
	/// first empty space item (else to its last item), the spare height to the last row when it holds
	/// a control other than a button. Buttons keep their item's height.
	/// </summary>
	public class LayoutControl : Panel, ISupportInitialize, IStyleController
	{
		LayoutControlGroup root;
		public LayoutControlGroup Root
		{
			get { return root; }
			set
			{
				root = value;
				root.Owner = this;
				foreach (LayoutControlItem item in root.Items.OfType<LayoutControlItem>()) Attach(item);
			}
		}

		internal void Attach(LayoutControlItem item)
		{
			if (item.Control != null && item.Control.Parent != this) Controls.Add(item.Control);
			PerformLayout();
		}

		protected override void OnLayout(LayoutEventArgs e)
		{
			base.OnLayout(e);
			if (root == null || root.Items.Count == 0) return;
			var rows = root.Items.GroupBy(i => i.Location.Y).OrderBy(g => g.Key).ToList();
			int y = 0;
			for (int r = 0; r < rows.Count; r++)
			{
				var row = rows[r].OrderBy(i => i.Location.X).ToList();
				int height = row.Max(i => Math.Max(i.Size.Height, (i as LayoutControlItem)?.MinSize.Height ?? 0));
				if (r == rows.Count - 1 && row.Any(Stretches)) height = Math.Max(height, ClientSize.Height - y);
				int spare = ClientSize.Width - row.Sum(i => i.Size.Width);
				BaseLayoutItem taker = row.OfType<EmptySpaceItem>().FirstOrDefault() ?? row.Last();
				int x = 0;
				foreach (BaseLayoutItem item in row)
				{
					int width = Math.Max(0, item.Size.Width + (item == taker ? spare : 0));
					int itemHeight = Stretches(item) ? height : item.Size.Height;
					int label = TextWidth(item);
					if (item is LayoutControlItem lci && lci.Control != null)
						lci.Control.Bounds = new Rectangle(x + label + lci.Padding.Left, y + lci.Padding.Top,
							Math.Max(0, width - label - lci.Padding.Left - lci.Padding.Right), Math.Max(0, itemHeight - lci.Padding.Top - lci.Padding.Bottom));
					x += width;
				}
				y += height;
			}
		}

		/// <summary>An item's visible text takes TextSize.Width left of its control.</summary>
		static int TextWidth(BaseLayoutItem item) { return item.TextVisible && !string.IsNullOrEmpty(item.Text) && item is LayoutControlItem ? item.TextSize.Width : 0; }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			foreach (LayoutControlItem lci in root?.Items.OfType<LayoutControlItem>().Where(i => TextWidth(i) > 0 && i.Control != null) ?? Enumerable.Empty<LayoutControlItem>())
				TextRenderer.DrawText(e.Graphics, lci.Text, Font, new Rectangle(lci.Control.Left - lci.TextSize.Width, lci.Control.Top, lci.TextSize.Width, lci.Control.Height), ForeColor, TextFormatFlags.VerticalCenter);
		}

		static bool Stretches(BaseLayoutItem item) { return item is LayoutControlItem lci && lci.Control != null && !(lci.Control is ButtonBase); }

		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}
}
