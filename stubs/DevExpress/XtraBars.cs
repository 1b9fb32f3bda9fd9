// Stand-in for DevExpress (DevExpress.XtraBars, DevExpress.XtraBars.Ribbon): bar items shown as ToolStrip items of a ToolStrip-based ribbon, the popup menu as a ContextMenuStrip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
	public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

	public class ItemClickEventArgs : EventArgs { }
	public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

	/// <summary>A command item; its ToolStripItem is what the ribbon shows.</summary>
	public class BarItem : Component
	{
		ToolStripItem toolItem;
		BarItemVisibility visibility;
		public event ItemClickEventHandler ItemClick;

		public ToolStripItem ToolItem
		{
			get
			{
				if (toolItem == null)
				{
					toolItem = CreateToolItem();
					toolItem.Click += (s, e) => PerformClick();
				}
				return toolItem;
			}
		}
		protected virtual ToolStripItem CreateToolItem() { return new ToolStripButton(); }

		public string Caption { get { return ToolItem.Text; } set { ToolItem.Text = value; } }
		public string Hint { get { return ToolItem.ToolTipText; } set { ToolItem.ToolTipText = value; } }
		public BarItemVisibility Visibility
		{
			get { return visibility; }
			set { visibility = value; ToolItem.Visible = value != BarItemVisibility.Never && value != BarItemVisibility.OnlyInCustomizing; }
		}
		public void PerformClick() { ItemClick?.Invoke(this, new ItemClickEventArgs()); }
	}

	public class BarButtonItem : BarItem { }
	public class BarToggleSwitchItem : BarItem { }

	public class BarStaticItem : BarItem
	{
		BorderStyles border;
		protected override ToolStripItem CreateToolItem() { return new ToolStripStatusLabel(); }
		public BorderStyles Border
		{
			get { return border; }
			set
			{
				border = value;
				((ToolStripStatusLabel)ToolItem).BorderSides = value == BorderStyles.NoBorder ? ToolStripStatusLabelBorderSides.None : ToolStripStatusLabelBorderSides.All;
			}
		}
	}

	/// <summary>Item with an editor; a combo-box repository item gives a drop-down list of its Items.</summary>
	public class BarEditItem : BarItem
	{
		object editValue;
		public event EventHandler EditValueChanged;
		protected override ToolStripItem CreateToolItem()
		{
			ToolStripComboBox box = new ToolStripComboBox();
			box.DropDown += (s, e) =>
			{
				box.Items.Clear();
				if (Edit is RepositoryItemComboBox combo) box.Items.AddRange(combo.Items.ToArray());
			};
			box.SelectedIndexChanged += (s, e) => EditValue = box.SelectedItem;
			return box;
		}
		public RepositoryItem Edit { get; set; }
		public object EditValue
		{
			get { return editValue; }
			set
			{
				if (Equals(editValue, value)) return;
				editValue = value;
				ToolItem.Text = Convert.ToString(value);
				EditValueChanged?.Invoke(this, EventArgs.Empty);
			}
		}
	}

	public class RibbonGalleryBarItem : BarItem
	{
		protected override ToolStripItem CreateToolItem()
		{
			ToolStripDropDownButton button = new ToolStripDropDownButton();
			button.DropDownOpening += (s, e) =>
			{
				button.DropDownItems.Clear();
				foreach (GalleryItem item in Gallery.GetAllItems())
				{
					GalleryItem current = item;
					ToolStripMenuItem menu = new ToolStripMenuItem(item.Caption) { Checked = item.Checked };
					menu.Click += (s2, e2) => Gallery.CheckItem(current);
					button.DropDownItems.Add(menu);
				}
			};
			return button;
		}
		public RibbonGallery Gallery { get; } = new RibbonGallery();
	}

	public class SkinRibbonGalleryBarItem : RibbonGalleryBarItem { }

	/// <summary>A context menu whose links are the tool-strip items of the bar items added to it.</summary>
	public class PopupMenu : ContextMenuStrip
	{
		public PopupMenu(IContainer container) : base(container) { }
		public void AddItem(BarItem item) { Items.Add(item.ToolItem); }
		public void ClearLinks() { Items.Clear(); }
		public void ShowPopup(System.Drawing.Point p) { Show(p); }
		public void HidePopup() { Close(); }
	}

	/// <summary>Holds the bar items of a form.</summary>
	public class BarManager : Component
	{
		public BarManager(IContainer container) { container.Add(this); }
		public List<BarItem> Items { get; } = new List<BarItem>();
	}

	/// <summary>The strip at a form's edge where bars dock; empty here, as the form shows no bars.</summary>
	public class BarDockControl : Control { }
}

namespace DevExpress.XtraBars.Ribbon
{
	public class GalleryItem
	{
		public string Caption { get; set; }
		public bool Checked { get; set; }
	}

	public class GalleryItemGroup
	{
		public string Caption { get; set; }
		public List<GalleryItem> Items { get; } = new List<GalleryItem>();
	}

	/// <summary>Groups of items of which one at a time is checked.</summary>
	public class RibbonGallery
	{
		public List<GalleryItemGroup> Groups { get; } = new List<GalleryItemGroup>();
		public event EventHandler ItemCheckedChanged;
		public List<GalleryItem> GetAllItems() { return Groups.SelectMany(g => g.Items).ToList(); }
		public void CheckItem(GalleryItem item)
		{
			foreach (GalleryItem other in GetAllItems()) other.Checked = other == item;
			ItemCheckedChanged?.Invoke(this, EventArgs.Empty);
		}
	}

	public class RibbonPageGroup { }
	public class RibbonPage { }

	public class RibbonBarItems
	{
		readonly ToolStrip owner;
		internal RibbonBarItems(ToolStrip owner) { this.owner = owner; }
		public void Add(BarItem item) { owner.Items.Add(item.ToolItem); }
		public void AddRange(BarItem[] items) { foreach (BarItem item in items) Add(item); }
	}

	/// <summary>A ToolStrip showing the bar items added to it.</summary>
	public class RibbonControl : ToolStrip
	{
		public RibbonControl() { Items = new RibbonBarItems(this); }
		public new RibbonBarItems Items { get; }
	}
}
