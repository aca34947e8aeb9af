// Stand-in for DevExpress Utils, Skins, LookAndFeel and XtraEditors (not served by any registry),
// written on System.Windows.Forms with only the members that GartetixX Admin uses: skinned forms keep
// a frame that their FormPainter paints.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Skins.XtraForm;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.Utils
{
	public enum DefaultBoolean { Default, True, False }
	public enum AnimatedImageLoopMode { Default, Infinite }

	/// <summary>A component that the designer adds to the form's container and initializes.</summary>
	public class InitializableComponent : Component, ISupportInitialize
	{
		public InitializableComponent(IContainer aContainer = null) { aContainer?.Add(this); }
		public void BeginInit() { }
		public void EndInit() { }
	}
}

namespace DevExpress.Utils.Svg
{
	/// <summary>Holds an SVG image; SVG is not rendered here.</summary>
	public class SvgImage { }
}

namespace DevExpress.Utils.Drawing
{
	public class ObjectInfoArgs
	{
		public ObjectInfoArgs(Rectangle aBounds) { Bounds = aBounds; }
		public Rectangle Bounds { get; }
	}

	public class GraphicsCache
	{
		private readonly Graphics _graphics;
		public GraphicsCache(Graphics aGraphics) { _graphics = aGraphics; }
		public void FillRectangle(Color aColor, Rectangle aRectangle)
		{
			using (SolidBrush brush = new SolidBrush(aColor))
				_graphics.FillRectangle(brush, aRectangle);
		}
	}
}

namespace DevExpress.Skins
{
	public interface ISkinProvider { }

	public class SkinElementInfo : ObjectInfoArgs
	{
		public SkinElementInfo(Rectangle aBounds) : base(aBounds) { }
	}

	public static class SkinManager
	{
		internal static bool sFormSkinsEnabled;
		/// <summary>From now on new forms keep a frame that their FormPainter paints.</summary>
		public static void EnableFormSkins() => sFormSkinsEnabled = true;
	}
}

namespace DevExpress.Skins.XtraForm
{
	public enum FrameKind { Left, Right, Bottom }

	/// <summary>Paints a skinned form's caption strip and frame in the frame colour of its own.</summary>
	public class FormPainter
	{
		private static readonly Color sFrameColor = Color.FromArgb(0, 122, 204);
		private readonly Control _owner;

		public FormPainter(Control aOwner, ISkinProvider aProvider) { _owner = aOwner; }

		internal void Draw(GraphicsCache aCache)
		{
			Padding frame = _owner.Padding;
			Size size = _owner.ClientSize;
			DrawBackground(aCache);
			DrawFrameCore(aCache, new SkinElementInfo(new Rectangle(0, frame.Top, frame.Left, size.Height - frame.Top)), FrameKind.Left);
			DrawFrameCore(aCache, new SkinElementInfo(new Rectangle(size.Width - frame.Right, frame.Top, frame.Right, size.Height - frame.Top)), FrameKind.Right);
			DrawFrameCore(aCache, new SkinElementInfo(new Rectangle(0, size.Height - frame.Bottom, size.Width, frame.Bottom)), FrameKind.Bottom);
		}

		protected ObjectInfoArgs GetCaptionInfo() => new ObjectInfoArgs(new Rectangle(0, 0, _owner.ClientSize.Width, _owner.Padding.Top));
		protected virtual void DrawBackground(GraphicsCache aCache) => aCache.FillRectangle(sFrameColor, GetCaptionInfo().Bounds);
		protected virtual void DrawFrameCore(GraphicsCache aCache, SkinElementInfo aInfo, FrameKind aKind) => aCache.FillRectangle(sFrameColor, aInfo.Bounds);
	}
}

namespace DevExpress.LookAndFeel
{
	public class UserLookAndFeel : ISkinProvider
	{
		public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
		public string SkinName { get; private set; }
		public void SetSkinStyle(string aSkinName) => SkinName = aSkinName;
	}
}

namespace DevExpress.UserSkins
{
	/// <summary>Plain stand-in: the bonus skins are not rebuilt, so there is nothing to register.</summary>
	public static class BonusSkins
	{
		public static void Register() { }
	}
}

namespace DevExpress.XtraEditors
{
	public static class WindowsFormsSettings
	{
		public static Font DefaultFont { get; set; } = Control.DefaultFont;
	}

	public class XtraForm : Form
	{
		private FormPainter _painter;

		public XtraForm()
		{
			Font = WindowsFormsSettings.DefaultFont;
			if (SkinManager.sFormSkinsEnabled)
			{
				Padding = new Padding(4, 8, 4, 4);
				ResizeRedraw = true;
			}
		}

		public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;

		protected virtual FormPainter CreateFormBorderPainter() => new FormPainter(this, LookAndFeel);

		protected override void OnLayout(LayoutEventArgs e)
		{
			base.OnLayout(e);
			// Mono's Form leaves its children where they are when an AutoSize form already has its
			// preferred size; docking has to run all the same.
			if (AutoSize)
				LayoutEngine.Layout(this, e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (SkinManager.sFormSkinsEnabled)
				(_painter ??= CreateFormBorderPainter()).Draw(new GraphicsCache(e.Graphics));
		}
	}

	public class XtraDialogForm : XtraForm { }
}

namespace DevExpress.XtraEditors.Controls
{
	public enum BorderStyles { Default, NoBorder }
	public enum PictureSizeMode { Clip, Squeeze }
}

namespace DevExpress.XtraEditors.Repository
{
	public class RepositoryItem : InitializableComponent
	{
		public string Name { get; set; }
	}

	public class RepositoryItemPictureEdit : RepositoryItem
	{
		public AnimatedImageLoopMode AnimatedImageLoopMode { get; set; }
		public Controls.BorderStyles BorderStyle { get; set; }
		public Controls.PictureSizeMode SizeMode { get; set; }
		public Size SvgImageSize { get; set; }
	}
}
