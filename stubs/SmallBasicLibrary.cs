// A plain stand-in for Small Basic's library (Microsoft.SmallBasic.Library, SmallBasicLibrary.dll),
// which no package registry serves and whose graphics window is WPF, which doesn't run here.
// It holds only the members that src/print.cs calls, opens no window, and writes each setting
// and each drawing that it is given as one line to standard output.
using System;
using System.Globalization;
using System.Threading;

namespace Microsoft.SmallBasic.Library
{
    /// <summary>
    /// Only doubles and strings convert in here, and unlike the library's Primitive the value
    /// cannot be converted back to a number or used in arithmetic.
    /// </summary>
    public sealed class Primitive
    {
        private readonly string value;

        private Primitive(string value)
        {
            this.value = value;
        }

        public static implicit operator Primitive(double value)
        {
            return new Primitive(value.ToString(CultureInfo.InvariantCulture));
        }

        public static implicit operator Primitive(string value)
        {
            return new Primitive(value);
        }

        public override string ToString()
        {
            return value;
        }
    }

    public static class GraphicsWindow
    {
        /// <summary>
        /// These properties have only setters here, whereas Small Basic's GraphicsWindow properties
        /// can also be read back.
        /// </summary>
        public static Primitive Height
        {
            set => Console.WriteLine("GraphicsWindow.Height = " + value);
        }

        public static Primitive Width
        {
            set => Console.WriteLine("GraphicsWindow.Width = " + value);
        }

        public static Primitive BackgroundColor
        {
            set => Console.WriteLine("GraphicsWindow.BackgroundColor = " + value);
        }

        public static Primitive BrushColor
        {
            set => Console.WriteLine("GraphicsWindow.BrushColor = " + value);
        }

        public static Primitive PenColor
        {
            set => Console.WriteLine("GraphicsWindow.PenColor = " + value);
        }

        public static Primitive PenWidth
        {
            set => Console.WriteLine("GraphicsWindow.PenWidth = " + value);
        }

        public static void FillTriangle(Primitive x1, Primitive y1, Primitive x2, Primitive y2, Primitive x3, Primitive y3)
        {
            Console.WriteLine(Call("GraphicsWindow.FillTriangle", x1, y1, x2, y2, x3, y3));
        }

        public static void FillEllipse(Primitive x, Primitive y, Primitive width, Primitive height)
        {
            Console.WriteLine(Call("GraphicsWindow.FillEllipse", x, y, width, height));
        }

        public static void FillRectangle(Primitive x, Primitive y, Primitive width, Primitive height)
        {
            Console.WriteLine(Call("GraphicsWindow.FillRectangle", x, y, width, height));
        }

        public static void DrawEllipse(Primitive x, Primitive y, Primitive width, Primitive height)
        {
            Console.WriteLine(Call("GraphicsWindow.DrawEllipse", x, y, width, height));
        }

        internal static string Call(string method, params Primitive[] args)
        {
            return method + "(" + string.Join(", ", args) + ")";
        }
    }

    public static class Shapes
    {
        private static int triangles;

        public static Primitive AddTriangle(Primitive x1, Primitive y1, Primitive x2, Primitive y2, Primitive x3, Primitive y3)
        {
            string name = "Triangle" + ++triangles;
            Console.WriteLine(GraphicsWindow.Call("Shapes.AddTriangle", x1, y1, x2, y2, x3, y3) + " = " + name);
            return name;
        }

        public static void Animate(Primitive shapeName, Primitive x, Primitive y, Primitive duration)
        {
            Console.WriteLine(GraphicsWindow.Call("Shapes.Animate", shapeName, x, y, duration));
        }
    }

    public static class Program
    {
        public static void Delay(Primitive milliseconds)
        {
            // Text that is not a number makes double.Parse throw here, whereas Small Basic treats
            // such a value as 0.
            Thread.Sleep((int)double.Parse(milliseconds.ToString(), CultureInfo.InvariantCulture));
        }
    }

    public static class TextWindow
    {
        public static void PauseIfVisible()
        {
            // The text window shows only once a program writes to it, which print never does.
        }
    }
}

namespace Microsoft.SmallBasic.Library.Internal
{
    public static class SmallBasicApplication
    {
        public static void BeginProgram()
        {
        }

        public static void EndProgram()
        {
        }
    }
}
