// Stand-in for DevExpress XtraBars items (not served by any registry), written on
// System.Windows.Forms with only the members that GartetixX Admin uses: a bar item is shown on a
// status bar through a link control that follows its caption, value and visibility.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
	public enum BarItemVisibility { Always, Never }
	public enum BarItemLinkAlignment { Default, Left, Right }

	public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

	public class ItemClickEventArgs : EventArgs
	{
		public ItemClickEventArgs(BarItem aItem) { Item = aItem; }
		public BarItem Item { get; }
	}

	public class BarItemImageOptions
	{
		public SvgImage SvgImage { get; set; }
	}

	public class BarItem : Component
	{
		private string _caption;
		private BarItemVisibility _visibility;

		public event ItemClickEventHandler ItemClick;

		public int Id { get; set; }
		public string Name { get; set; }
		public string Description { get; set; }
		public BarItemLinkAlignment Alignment { get; set; }
		public int MergeOrder { get; set; }
		public RibbonItemStyles RibbonStyle { get; set; }
		public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
		public string Caption { get => _caption; set { _caption = value; Refresh(); } }
		public BarItemVisibility Visibility { get => _visibility; set { _visibility = value; Refresh(); } }
		/// <summary>The control that shows the item on a status bar, if it is on one.</summary>
		internal Control Link { get; set; }

		public void PerformClick() => ItemClick?.Invoke(this, new ItemClickEventArgs(this));

		/// <summary>Shows the item's current state on its link.</summary>
		public void Refresh()
		{
			if (Link == null)
				return;
			Link.Visible = _visibility != BarItemVisibility.Never;
			UpdateLink();
		}

		internal virtual Control CreateLink() => new Label { AutoSize = true };
		internal virtual void UpdateLink() => Link.Text = _caption;
	}

	public class BarButtonItem : BarItem { }

	public class BarStaticItem : BarItem { }

	public class BarEditItem : BarItem
	{
		private object _editValue;

		public RepositoryItem Edit { get; set; }
		public bool UseEditorPadding { get; set; }
		public object EditValue { get => _editValue; set { _editValue = value; Refresh(); } }

		internal override Control CreateLink() => new PictureBox { Size = new Size(16, 16), SizeMode = PictureBoxSizeMode.Zoom };
		internal override void UpdateLink() => ((PictureBox)Link).Image = _editValue as Image;
	}

	/// <summary>The item links of a menu, or of a bar control that shows each added item.</summary>
	public class BarItemLinkCollection : Collection<BarItem>
	{
		private readonly Control _owner;

		public BarItemLinkCollection(Control aOwner = null) { _owner = aOwner; }

		protected override void InsertItem(int aIndex, BarItem aItem)
		{
			base.InsertItem(aIndex, aItem);
			if (_owner == null)
				return;
			aItem.Link = aItem.CreateLink();
			_owner.Controls.Add(aItem.Link);
			aItem.Refresh();
		}
	}
}
