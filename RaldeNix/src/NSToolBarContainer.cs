/*
 * Draws the background image pinned to the bottom-right corner before the toolbars paint.
 */
using System;

using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using TD.SandBar;

namespace RaldeNix
{
    public class NSToolBarContainer : ToolBarContainer
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            if (BackgroundImage != null)
            {
                // A 100x60 image on a 300x40 container gives the rectangle (200, 0, 100, 40),
                // squeezing the image to the visible height.
                int iRightPos = Math.Max(0, Width - BackgroundImage.Width);
                int iBottomPos = Math.Max(0, Height - BackgroundImage.Height);
                int iWidth = Math.Min(Width, BackgroundImage.Width);
                int iHeight = Math.Min(Height, BackgroundImage.Height);

                Rectangle rImage = new Rectangle(iRightPos, iBottomPos, iWidth, iHeight);
                e.Graphics.DrawImage(BackgroundImage, rImage);
            }
            base.OnPaint(e);
        }
    }
}
