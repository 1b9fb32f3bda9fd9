// Stand-in for DevExpress (DevExpress.XtraEditors.Repository): editor settings objects that apply themselves to their editor.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
	public class RepositoryItem : Component, ISupportInitialize
	{
		Control ownerEdit;
		BorderStyles borderStyle;
		public RepositoryItem() { Appearance.Changed += (s, e) => Apply(); }
		internal Control OwnerEdit { get { return ownerEdit; } set { ownerEdit = value; Apply(); } }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; Apply(); } }
		/// <summary>
		/// Kept but never read in this stub; DevExpress editors take their skin from it.
		/// </summary>
		public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

		/// <summary>Pushes the settings onto the editor that owns them.</summary>
		protected virtual void Apply()
		{
			if (ownerEdit != null) Appearance.ApplyTo(ownerEdit);
		}
		protected System.Windows.Forms.BorderStyle WinBorder { get { return borderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.Fixed3D; } }
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}

	public class RepositoryItemTextEdit : RepositoryItem
	{
		bool readOnly;
		public bool ReadOnly { get { return readOnly; } set { readOnly = value; Apply(); } }
		protected override void Apply()
		{
			base.Apply();
			if (OwnerEdit is TextBox box) { box.ReadOnly = readOnly; box.BorderStyle = WinBorder; }
		}
	}

	public class RepositoryItemMemoEdit : RepositoryItemTextEdit
	{
		ScrollBars scrollBars = ScrollBars.Vertical;
		bool wordWrap = true;
		public bool AutoHeight { get; set; }
		public ScrollBars ScrollBars { get { return scrollBars; } set { scrollBars = value; Apply(); } }
		public bool WordWrap { get { return wordWrap; } set { wordWrap = value; Apply(); } }
		protected override void Apply()
		{
			base.Apply();
			if (OwnerEdit is TextBox box) { box.ScrollBars = scrollBars; box.WordWrap = wordWrap; }
		}
	}

	public class RepositoryItemPictureEdit : RepositoryItem
	{
		PictureSizeMode sizeMode;
		bool allowFocused = true;
		public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; Apply(); } }
		public bool AllowFocused { get { return allowFocused; } set { allowFocused = value; Apply(); } }
		protected override void Apply()
		{
			base.Apply();
			if (OwnerEdit is PictureBox box)
			{
				box.SizeMode = sizeMode == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal
					: sizeMode == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : PictureBoxSizeMode.Zoom;
				box.BorderStyle = WinBorder;
				box.TabStop = allowFocused;
			}
		}
	}

	public class RepositoryItemSpinEdit : RepositoryItem
	{
		/// <summary>
		/// Stored but never drawn in this stub; DevExpress shows it in an empty spin editor.
		/// </summary>
		public string NullValuePrompt { get; set; }
		protected override void Apply()
		{
			base.Apply();
			if (OwnerEdit is UpDownBase box) box.BorderStyle = WinBorder;
		}
	}

	public class RepositoryItemComboBox : RepositoryItem
	{
		public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
	}

	public class RepositoryItemSearchControl : RepositoryItem { }
	public class RepositoryItemColorPickEdit : RepositoryItem { }
	public class RepositoryItemCheckedComboBoxEdit : RepositoryItem { }
	public class RepositoryItemPopupContainerEdit : RepositoryItem { }
	public class RepositoryItemRadioGroup : RepositoryItem { }

	/// <summary>Check box editor settings; QueryCheckStateByValue may map a cell value to its check state.</summary>
	public class RepositoryItemCheckEdit : RepositoryItem
	{
		public event QueryCheckStateByValueEventHandler QueryCheckStateByValue;
		internal System.Windows.Forms.CheckState QueryCheckState(object value)
		{
			QueryCheckStateByValueEventArgs e = new QueryCheckStateByValueEventArgs { Value = value };
			QueryCheckStateByValue?.Invoke(this, e);
			return e.Handled ? e.CheckState : value as bool? == true ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked;
		}
	}
}
