// A stand-in for Microsoft.SmallBasic.Library, which no package registry serves: only the
// members that the program calls, drawn with Windows Forms.
namespace Microsoft.SmallBasic.Library
{
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;

    // A value that is text or a number; a comparison gives "True" or "False".
    public struct Primitive
    {
        private readonly string text;

        private Primitive(string text)
        {
            this.text = text;
        }

        internal double Number => double.Parse(text, CultureInfo.InvariantCulture);

        public static implicit operator Primitive(string text) => new Primitive(text);

        public static implicit operator Primitive(double number) => new Primitive(number.ToString("R", CultureInfo.InvariantCulture));

        public static Primitive operator +(Primitive left, Primitive right) => left.Number + right.Number;

        public static Primitive operator <=(Primitive left, Primitive right) => (left.Number <= right.Number).ToString();

        public static Primitive operator >=(Primitive left, Primitive right) => (left.Number >= right.Number).ToString();

        public static bool ConvertToBoolean(Primitive value) => value.text == bool.TrueString;

        public override string ToString() => text;
    }

    public static class Math
    {
        private static readonly System.Random random = new System.Random();

        // A random whole number from 1 to max inclusive.
        public static Primitive GetRandomNumber(Primitive max) => random.Next(1, (int)max.Number + 1);
    }

    public static class GraphicsWindow
    {
        internal static readonly Form form = new Form { BackColor = Color.White };

        private static Brush brush = Brushes.Black;

        public static Primitive Title
        {
            set { form.Text = value.ToString(); }
        }

        public static Primitive Width
        {
            set { form.ClientSize = new Size((int)value.Number, form.ClientSize.Height); }
        }

        public static Primitive Height
        {
            set { form.ClientSize = new Size(form.ClientSize.Width, (int)value.Number); }
        }

        public static Primitive BrushColor
        {
            set { brush = new SolidBrush(Color.FromName(value.ToString())); }
        }

        // The dots are kept in the background image, made at the first dot to the size of the
        // drawing area.
        public static void FillEllipse(Primitive x, Primitive y, Primitive width, Primitive height)
        {
            if (form.BackgroundImage == null)
            {
                form.BackgroundImage = new Bitmap(form.ClientSize.Width, form.ClientSize.Height);
            }
            using (var graphics = Graphics.FromImage(form.BackgroundImage))
            {
                graphics.FillEllipse(brush, (float)x.Number, (float)y.Number, (float)width.Number, (float)height.Number);
            }
        }
    }

    public static class TextWindow
    {
        // The text window is never shown, so there is nothing to wait for.
        public static void PauseIfVisible()
        {
        }
    }

    namespace Internal
    {
        public static class SmallBasicApplication
        {
            public static void BeginProgram()
            {
            }

            // Shows the graphics window and returns once the user closes it.
            public static void EndProgram() => Application.Run(GraphicsWindow.form);
        }
    }
}
