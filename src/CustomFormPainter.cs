/*
 * When RightsManager has a custom border color, the caption area and the frame elements are filled
 * flat with that color in place of the skin's drawing. Without that color, both paths use the base
 * FormPainter drawing. The color is read on every paint call.
 */
using DevExpress.Skins.XtraForm;
using Gartetix.GartetixX.Data;
using System.Drawing;
using Color = System.Drawing.Color;
using DevExpress.Skins;
using DevExpress.Utils.Drawing;
using System.Windows.Forms;

namespace Gartetix.GartetixX.Admin
{
	public class CustomFormPainter : FormPainter
	{
		#region Constructor & Initialization
		public CustomFormPainter(Control owner, ISkinProvider provider) : base(owner, provider)
		{

		}
		#endregion

		protected override void DrawBackground(GraphicsCache aCache)
		{
			if (RightsManager.CustomAppBorderColor.HasValue)
			{
				// The fill covers only the caption bounds, not the whole form background.
				ObjectInfoArgs caption = GetCaptionInfo();
				aCache.FillRectangle(RightsManager.CustomAppBorderColor.Value, caption.Bounds);
			}
			else
				base.DrawBackground(aCache);
		}

		protected override void DrawFrameCore(GraphicsCache aCache, SkinElementInfo aInfo, FrameKind aKind)
		{
			if (RightsManager.CustomAppBorderColor.HasValue)
				aCache.FillRectangle(RightsManager.CustomAppBorderColor.Value, aInfo.Bounds);
			else
				base.DrawFrameCore(aCache, aInfo, aKind);
		}
	}
}
