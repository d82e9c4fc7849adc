// Stand-in for the Small Basic library: it computes and sleeps for real, and writes what it draws as text.
using System;
using System.Collections.Generic;
namespace Microsoft.SmallBasic.Library
{
    public struct Primitive
    {
        double v;
        public static implicit operator Primitive(double d) => new Primitive { v = d };
        public static implicit operator double(Primitive p) => p.v;
        public static bool ConvertToBoolean(bool b) => b;
    }
    public static class Math
    {
        public static double Pi => System.Math.PI;
        public static double Cos(double a) => System.Math.Cos(a);
        public static double Sin(double a) => System.Math.Sin(a);
    }
    public static class GraphicsWindow
    {
        public static double Width, Height;
        public static string BrushColor;
        public static void DrawLine(double x1, double y1, double x2, double y2) => Console.WriteLine($"DrawLine {x1} {y1} {x2} {y2}");
        public static void SetPixel(double x, double y, string color) => Console.WriteLine($"SetPixel {x} {y} {color}");
    }
    public static class Shapes
    {
        static List<double> opacity = new List<double>();
        /// <summary>
        /// Gives a running number, unlike Small Basic, which returns a name string such as
        /// Ellipse1.
        /// </summary>
        public static Primitive AddEllipse(double width, double height) { opacity.Add(100); return opacity.Count; }
        public static void SetOpacity(double shape, double level) => opacity[(int)shape - 1] = level;
        public static double GetOpacity(double shape) => opacity[(int)shape - 1];
        public static void Move(double shape, double x, double y) => Console.WriteLine($"Move {shape} {x} {y}");
    }
    public static class Program
    {
        public static void Delay(double ms) => System.Threading.Thread.Sleep((int)ms);
    }
    public static class TextWindow
    {
        /// <summary>
        /// Empty here, unlike Small Basic, which waits for a keypress when the text window shows.
        /// </summary>
        public static void PauseIfVisible() { }
    }
}
namespace Microsoft.SmallBasic.Library.Internal
{
    public static class SmallBasicApplication
    {
        public static void BeginProgram() { }
        public static void EndProgram() { }
    }
}
