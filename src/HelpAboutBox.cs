/*
 * Help window showing the program's product version above fixed help text; its OK button closes
 * it.
 */
using System;
using System.Windows.Forms;

namespace DATabExtractor
{
  public partial class HelpAboutBox : Form
  {
    public HelpAboutBox( )
    {
      InitializeComponent();
      VersionLable.Text = "DATabExtractor v" + Application.ProductVersion;
    }

    private void OKButton_Click( object sender, EventArgs e )
    {
      Close();
    }
  }
}
