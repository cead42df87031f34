   /*
    * Picture box that draws its image stretched over the control, treating one key color as
    * transparent.
    */
   using System.Windows.Forms;
   using System.Drawing;
   using System.Drawing.Imaging;

   namespace ZenbeFen.AboutBox
   {
      public class TransparentPictureBox : PictureBox
      {
        public TransparentPictureBox()
        {}

        protected override void OnPaint(PaintEventArgs e)
        {
          if (this.Image != null)
          {
            ImageAttributes ia = new ImageAttributes();
            // The low and high keys are equal, so only that exact color is dropped.
            ia.SetColorKey(Color.FromArgb(255, 128, 255), Color.FromArgb(255, 128, 255));
            e.Graphics.DrawImage(Image, ClientRectangle, 0, 0, Image.Width, Image.Height, GraphicsUnit.Pixel, ia);
          }
        }
      }
   }   
