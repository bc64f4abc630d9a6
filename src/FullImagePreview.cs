using System;
using System.Drawing;
using System.Windows.Forms;

namespace DATabExtractor
{
  public partial class FullImagePreview : Form
  {
    public FullImagePreview( Bitmap image, Color bgColor )
    {
      InitializeComponent();
      ImagePicBox.Image = image;
      BackColor = bgColor;

      // Fits the window to the image, but no larger than the screen; AutoScroll scrolls the rest.
      ClientSize = image.Size;
      Rectangle workingArea = Screen.PrimaryScreen.WorkingArea;
      Size = new Size( Math.Min( Width, workingArea.Width ), Math.Min( Height, workingArea.Height ) );
    }
  }
}
