// Stand-in for DevExpress XtraBars.Docking2010 (not served by any registry), written on
// System.Windows.Forms with only the members that GartetixX Admin uses: documents whose controls are
// asked for on first activation and shown one at a time in the container's free room.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.DragEngine;
using DevExpress.XtraBars.Docking2010.Views;

namespace DevExpress.XtraBars.Docking2010.DragEngine
{
	internal static class DocumentDock
	{
		/// <summary>Docks the control into the room that the container's other docked controls leave.</summary>
		internal static void Fill(Control aContainer, Control aControl)
		{
			if (aControl.Parent == aContainer)
				return;
			aControl.Dock = DockStyle.Fill;
			aContainer.Controls.Add(aControl);
			aControl.BringToFront();
		}
	}
}

namespace DevExpress.XtraBars.Docking2010.Views
{
	public enum RibbonAndBarsMergeStyle { Default, Always }

	public delegate void QueryControlEventHandler(object sender, QueryControlEventArgs e);

	public class QueryControlEventArgs : EventArgs
	{
		public QueryControlEventArgs(BaseDocument aDocument) { Document = aDocument; }
		public BaseDocument Document { get; }
		public Control Control { get; set; }
	}

	public class BaseDocument : InitializableComponent
	{
		public BaseDocument(IContainer aContainer) : base(aContainer) { }
		public string Caption { get; set; }
		public string ControlName { get; set; }
		public Control Control { get; internal set; }
	}

	public class BaseViewController
	{
		private readonly BaseView _view;

		internal BaseViewController(BaseView aView) { _view = aView; }

		/// <summary>Shows the document's control, asking for it through QueryControl when it has none yet.</summary>
		public bool Activate(BaseDocument aDocument)
		{
			if (aDocument.Control == null)
			{
				QueryControlEventArgs args = new QueryControlEventArgs(aDocument);
				_view.OnQueryControl(args);
				aDocument.Control = args.Control;
				if (aDocument.Control == null)
					return false;
			}
			DocumentDock.Fill(_view.Manager.ContainerControl, aDocument.Control);
			foreach (BaseDocument document in _view.Documents)
				if (document.Control != null)
					document.Control.Visible = document == aDocument;
			return true;
		}
	}

	public class BaseView : InitializableComponent
	{
		public BaseView(IContainer aContainer) : base(aContainer) { Controller = new BaseViewController(this); }

		public event QueryControlEventHandler QueryControl;

		public BaseViewController Controller { get; }
		public List<BaseDocument> Documents { get; } = new();
		internal DocumentManager Manager { get; set; }

		internal void OnQueryControl(QueryControlEventArgs e) => QueryControl?.Invoke(this, e);
	}
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
	public class Document : BaseDocument
	{
		public Document(IContainer aContainer) : base(aContainer) { }
		public Point FloatLocation { get; set; }
		public Size FloatSize { get; set; }
	}

	public class DocumentGroup : InitializableComponent
	{
		public DocumentGroup(IContainer aContainer) : base(aContainer) { }
		public List<Document> Items { get; } = new();
	}

	public class DockingContainer
	{
		public DocumentGroup Element { get; set; }
		public List<DockingContainer> Nodes { get; } = new();
	}

	public class DocumentGroupProperties
	{
		/// <summary>
		/// No tab header is drawn in this stub, whatever this is set to, whereas in DevExpress it
		/// toggles the group's tab strip.
		/// </summary>
		public bool ShowTabHeader { get; set; }
	}

	public class DocumentProperties
	{
		/// <summary>
		/// These flags are only stored here, since the stub has no close, float or pin buttons.
		/// DevExpress's tabbed view shows or hides those buttons by them.
		/// </summary>
		public bool AllowClose { get; set; }
		public bool AllowFloat { get; set; }
		public bool AllowFloatOnDoubleClick { get; set; }
		public bool ShowPinButton { get; set; }
	}

	public class TabbedView : BaseView
	{
		public TabbedView(IContainer aContainer) : base(aContainer) { }
		public DocumentGroupProperties DocumentGroupProperties { get; } = new();
		public List<DocumentGroup> DocumentGroups { get; } = new();
		public DocumentProperties DocumentProperties { get; } = new();
		public DockingContainer RootContainer { get; } = new();
		/// <summary>
		/// These three settings are only stored and change nothing here. In DevExpress they govern
		/// the dock guides and the document selector.
		/// </summary>
		public DefaultBoolean ShowDockGuidesOnPressingShift { get; set; }
		public DefaultBoolean ShowDocumentSelectorMenuOnCtrlAltDownArrow { get; set; }
		public DefaultBoolean UseDocumentSelector { get; set; }
	}
}

namespace DevExpress.XtraBars.Docking2010
{
	public class DocumentManager : InitializableComponent
	{
		private BaseView _view;

		public DocumentManager(IContainer aContainer) : base(aContainer) { }

		public ContainerControl ContainerControl { get; set; }
		public RibbonAndBarsMergeStyle RibbonAndBarsMergeStyle { get; set; }
		public List<BaseView> ViewCollection { get; } = new();

		public BaseView View
		{
			get => _view;
			set
			{
				_view = value;
				_view.Manager = this;
			}
		}
	}
}
