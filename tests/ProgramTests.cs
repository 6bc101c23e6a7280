/*
 * Runs the program's entry point and checks the window it paints. An Application.Idle handler
 * snapshots the first open form into a bitmap and closes it, ending the message loop so Invoke
 * returns.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class ProgramTests
{
    [Fact]
    public void PaintsRedDotsThenBlueDotsInTheCorner()
    {
        Form window = null;
        var picture = new Bitmap(1000, 600);
        void CloseWhenIdle(object sender, EventArgs e)
        {
            // Unhooked first so the snapshot and close run only once.
            Application.Idle -= CloseWhenIdle;
            window = Application.OpenForms[0];
            window.DrawToBitmap(picture, new Rectangle(Point.Empty, picture.Size));
            window.Close();
        }
        Application.Idle += CloseWhenIdle;
        // Returns only after the idle handler closes the window.
        Assembly.Load("Program").EntryPoint.Invoke(null, null);

        Assert.Equal("America!", window.Text);
        Assert.Equal(new Size(1000, 600), window.ClientSize);
        int redBelowCorner = 0;
        int blueInCorner = 0;
        for (int x = 0; x < 1000; x++)
        {
            for (int y = 0; y < 600; y++)
            {
                int color = picture.GetPixel(x, y).ToArgb();
                // Random points start at 1, so no dot reaches row or column 0.
                if (color == Color.Red.ToArgb())
                {
                    Assert.True(x > 0 && y > 0 && y < 505);
                    redBelowCorner += y >= 280 ? 1 : 0;
                }
                if (color == Color.Blue.ToArgb())
                {
                    Assert.True(x > 0 && y > 0 && x < 505 && y < 280);
                    blueInCorner++;
                }
            }
        }
        // More than half of 1000 by 225, that is 112500 pixels, must be red.
        Assert.True(redBelowCorner > 1000 * 225 / 2);
        // Over 90 percent of 500 by 275 pixels must be blue.
        Assert.True(blueInCorner > 500 * 275 * 9 / 10);
    }
}
