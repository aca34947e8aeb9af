// Stand-in for DevExpress XtraBars.Ribbon (not served by any registry), written on
// System.Windows.Forms with only the members that GartetixX Admin uses: a strip with an
// application-menu button and a button per visible page, and a status bar.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
	/// <summary>
	/// Stub ribbon built on a WinForms flow panel: RibbonPageCollection ties each added page to its
	/// RibbonControl and gives it a plain button. Changes to a page's Text or Visible call
	/// UpdateStrip, which refreshes button texts, visibility and the highlight on the selected
	/// page. The menu button lists the application menu's item links in a context menu. Unlike
	/// DevExpress, pages show no groups or items, and the Merge event is never raised.
	/// </summary>
	public enum RibbonMdiMergeStyle { Default, Always }
	public enum RibbonQuickAccessToolbarLocation { Default, Hidden }
	public enum RibbonItemStyles { Default, SmallWithoutText }

	public delegate void RibbonPageChangingEventHandler(object sender, RibbonPageChangingEventArgs e);
	public delegate void RibbonMergeEventHandler(object sender, RibbonMergeEventArgs e);

	public class RibbonMergeEventArgs : EventArgs { }

	public class RibbonPageChangingEventArgs : CancelEventArgs
	{
		public RibbonPageChangingEventArgs(RibbonPage aPage) { Page = aPage; }
		public RibbonPage Page { get; }
	}

	public class RibbonQuickAccessToolbar
	{
		public bool ShowCustomizeItem { get; set; }
	}

	public class RibbonPage : Component
	{
		private string _text;
		private bool _visible = true;

		public string Name { get; set; }
		public string Text { get => _text; set { _text = value; Ribbon?.UpdateStrip(); } }
		public bool Visible { get => _visible; set { _visible = value; Ribbon?.UpdateStrip(); } }
		internal RibbonControl Ribbon { get; set; }
	}

	public class RibbonPageCollection : Collection<RibbonPage>
	{
		private readonly RibbonControl _ribbon;

		internal RibbonPageCollection(RibbonControl aRibbon) { _ribbon = aRibbon; }

		public void AddRange(RibbonPage[] aPages)
		{
			foreach (RibbonPage page in aPages)
				Add(page);
		}

		protected override void InsertItem(int aIndex, RibbonPage aPage)
		{
			base.InsertItem(aIndex, aPage);
			aPage.Ribbon = _ribbon;
			_ribbon.AddPageButton(aPage);
		}

		protected override void RemoveItem(int aIndex)
		{
			RibbonPage page = this[aIndex];
			base.RemoveItem(aIndex);
			page.Ribbon = null;
			_ribbon.RemovePageButton(page);
		}
	}

	public class ApplicationMenu : InitializableComponent
	{
		public ApplicationMenu(IContainer aContainer) : base(aContainer) { }
		public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
		public string Name { get; set; }
		public RibbonControl Ribbon { get; set; }
	}

	public class RibbonControl : FlowLayoutPanel, ISupportInitialize
	{
		private readonly Dictionary<RibbonPage, Button> _pageButtons = new Dictionary<RibbonPage, Button>();
		private RibbonPage _selectedPage;

		public RibbonControl()
		{
			Dock = DockStyle.Top;
			AutoSize = true;
			Pages = new RibbonPageCollection(this);
			Button menuButton = new Button { Text = "\u2261", Width = 32 };
			menuButton.Click += (sender, e) => ShowApplicationMenu(menuButton);
			Controls.Add(menuButton);
		}

		public event RibbonPageChangingEventHandler SelectedPageChanging;
		public event RibbonMergeEventHandler Merge;

		public ApplicationMenu ApplicationButtonDropDownControl { get; set; }
		public BarItem ExpandCollapseItem { get; } = new BarItem();
		public BarItem SearchEditItem { get; } = new BarItem();
		public List<BarItem> Items { get; } = new();
		public int MaxItemId { get; set; }
		public RibbonMdiMergeStyle MdiMergeStyle { get; set; }
		public RibbonPageCollection Pages { get; }
		public List<RepositoryItem> RepositoryItems { get; } = new();
		public bool ShowToolbarCustomizeItem { get; set; }
		public RibbonStatusBar StatusBar { get; set; }
		public RibbonQuickAccessToolbar Toolbar { get; } = new();
		public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

		/// <summary>
		/// The page shown selected: the one chosen last while it is still shown, else the first visible
		/// page. Setting it raises SelectedPageChanging; a cancelled change keeps the current page.
		/// </summary>
		public RibbonPage SelectedPage
		{
			get => _selectedPage != null && _selectedPage.Ribbon == this && _selectedPage.Visible ? _selectedPage : Pages.FirstOrDefault(page => page.Visible);
			set
			{
				RibbonPageChangingEventArgs args = new RibbonPageChangingEventArgs(value);
				SelectedPageChanging?.Invoke(this, args);
				if (args.Cancel)
					return;
				_selectedPage = value;
				UpdateStrip();
			}
		}

		internal void AddPageButton(RibbonPage aPage)
		{
			Button button = new Button { AutoSize = true, UseMnemonic = false };
			button.Click += (sender, e) => SelectedPage = aPage;
			_pageButtons.Add(aPage, button);
			Controls.Add(button);
			UpdateStrip();
		}

		internal void RemovePageButton(RibbonPage aPage)
		{
			_pageButtons[aPage].Dispose();
			_pageButtons.Remove(aPage);
			UpdateStrip();
		}

		internal void UpdateStrip()
		{
			RibbonPage selected = SelectedPage;
			foreach (KeyValuePair<RibbonPage, Button> pageButton in _pageButtons)
			{
				pageButton.Value.Text = pageButton.Key.Text;
				pageButton.Value.Visible = pageButton.Key.Visible;
				pageButton.Value.BackColor = pageButton.Key == selected ? SystemColors.Highlight : SystemColors.Control;
			}
		}

		private void ShowApplicationMenu(Control aButton)
		{
			ContextMenuStrip menu = new ContextMenuStrip { ShowItemToolTips = true };
			foreach (BarItem item in ApplicationButtonDropDownControl.ItemLinks)
				menu.Items.Add(new ToolStripMenuItem(item.Caption, null, (sender, e) => item.PerformClick()) { ToolTipText = item.Description });
			menu.Show(aButton, 0, aButton.Height);
		}

		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}

	public class RibbonStatusBar : FlowLayoutPanel
	{
		public RibbonStatusBar()
		{
			Dock = DockStyle.Bottom;
			ItemLinks = new BarItemLinkCollection(this);
		}

		public DefaultBoolean AutoUpdateMergedBars { get; set; }
		public BarItemLinkCollection ItemLinks { get; }
		public RibbonControl Ribbon { get; set; }
	}
}
