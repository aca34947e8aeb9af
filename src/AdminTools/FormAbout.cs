/*
 * Builds a fixed-size About dialog in code, showing the product name and version with an OK
 * button.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Gartetix.GartetixX.Localization;

namespace Gartetix.GartetixX.AdminTools
{
  /// <summary>
  /// Shows the product's name and version.
  /// </summary>
  public class FormAbout : XtraDialogForm
  {
    public FormAbout()
    {
      Label labelProduct = new Label { Text = $"{Application.ProductName} {Application.ProductVersion}", AutoSize = true, Location = new Point(16, 24) };
      // When the form is shown with ShowDialog, DialogResult.OK lets this click close it.
      Button buttonOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(16, 56) };
      Controls.Add(labelProduct);
      Controls.Add(buttonOk);
      AcceptButton = buttonOk;
      Text = ProLocalization.resMan.GetString("About");
      ClientSize = new Size(280, 96);
      // The fixed border and the missing maximize and minimize boxes keep the 280 by 96 layout
      // from being resized.
      FormBorderStyle = FormBorderStyle.FixedDialog;
      MaximizeBox = false;
      MinimizeBox = false;
    }
  }
}
