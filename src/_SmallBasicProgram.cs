/// <summary>
/// Paints a 1000 by 600 graphics window with two layers of 4-pixel dots at random positions: first
/// 100000 red dots, then 100000 blue dots. Both passes share the dotLeft and dotTop fields. The
/// blue pass runs second, so its dots are drawn over the red ones.
/// </summary>
internal sealed class _SmallBasicProgram
{
    private static Microsoft.SmallBasic.Library.Primitive redCount;
    private static Microsoft.SmallBasic.Library.Primitive dotLeft;
    private static Microsoft.SmallBasic.Library.Primitive dotTop;
    private static Microsoft.SmallBasic.Library.Primitive blueCount;
    internal static void _Main()
    {
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        Microsoft.SmallBasic.Library.GraphicsWindow.Title = (Microsoft.SmallBasic.Library.Primitive)"America!";
        Microsoft.SmallBasic.Library.GraphicsWindow.Width = (Microsoft.SmallBasic.Library.Primitive)1000d;
        Microsoft.SmallBasic.Library.GraphicsWindow.Height = (Microsoft.SmallBasic.Library.Primitive)600d;
        // The check against 100000 is inclusive, so counting from 1 gives exactly 100000 dots.
        redCount = (Microsoft.SmallBasic.Library.Primitive)1d;
        while (true)
        {
            if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(redCount <= 100000))
            {
                break;
            }
            Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"Red";
            // GetRandomNumber returns a whole number from 1 to the limit. Red dots therefore start
            // at x 1–1000 and y 1–500, leaving the bottom of the 600-pixel window mostly empty.
            dotLeft = Microsoft.SmallBasic.Library.Math.GetRandomNumber((Microsoft.SmallBasic.Library.Primitive)1000d);
            dotTop = Microsoft.SmallBasic.Library.Math.GetRandomNumber((Microsoft.SmallBasic.Library.Primitive)500d);
            Microsoft.SmallBasic.Library.GraphicsWindow.FillEllipse(dotLeft, dotTop, (Microsoft.SmallBasic.Library.Primitive)4d, (Microsoft.SmallBasic.Library.Primitive)4d);
            redCount += (Microsoft.SmallBasic.Library.Primitive)1d;
        }
        blueCount = (Microsoft.SmallBasic.Library.Primitive)1d;
        while (true)
        {
            if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(blueCount <= 100000))
            {
                break;
            }
            Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"Blue";
            // Blue positions are limited to x 1–500 and y 1–275, which confines them to the
            // top-left part of the red area.
            dotLeft = Microsoft.SmallBasic.Library.Math.GetRandomNumber((Microsoft.SmallBasic.Library.Primitive)500d);
            dotTop = Microsoft.SmallBasic.Library.Math.GetRandomNumber((Microsoft.SmallBasic.Library.Primitive)275d);
            Microsoft.SmallBasic.Library.GraphicsWindow.FillEllipse(dotLeft, dotTop, (Microsoft.SmallBasic.Library.Primitive)4d, (Microsoft.SmallBasic.Library.Primitive)4d);
            blueCount += (Microsoft.SmallBasic.Library.Primitive)1d;
        }
        // The program waits here only if a text window is showing, then ends.
        Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }
}
