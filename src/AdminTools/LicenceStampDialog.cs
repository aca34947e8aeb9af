using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Gartetix.GartetixX.Localization;
using LicenceX;

namespace Gartetix.GartetixX.AdminTools
{
  /// <summary>
  /// Shows the loaded licence's company and number, or that no licence is loaded.
  /// </summary>
  public class LicenceStampDialog : XtraDialogForm
  {
    public LicenceStampDialog()
    {
      LicenceXFile licence = LicenceStaticTools.sLicenceXFile;
      Label labelLicence = new Label { AutoSize = true, Location = new Point(16, 24) };
      labelLicence.Text = licence != null ? $"{licence.CompanyShort}\n{licence.LicenceNumber}" : ProLocalization.resMan.GetString("NoLicence");
      Controls.Add(labelLicence);
      Text = ProLocalization.resMan.GetString("LicenceInfo");
      ClientSize = new Size(280, 72);
    }
  }
}
