/*
 * Animates a dot on a circle rolling along a line, leaving a red trail of the dot's path.
 */
using Microsoft.SmallBasic.Library;
using Microsoft.SmallBasic.Library.Internal;
internal sealed class _SmallBasicProgram
{
    static Primitive pi;
    static Primitive x0;
    static Primitive y0;
    static Primitive r;
    static Primitive dot;
    static Primitive circle;
    static Primitive u;
    static Primitive xc;
    static Primitive xt;
    static Primitive yt;
    internal static void _Main()
    {
        SmallBasicApplication.BeginProgram();
        pi = Math.Pi;
        GraphicsWindow.Height = 200;
        GraphicsWindow.Width = 800;
        x0 = 30;
        y0 = 100;
        r = 50;
        GraphicsWindow.BrushColor = "black";
        dot = Shapes.AddEllipse(10, 10);
        GraphicsWindow.BrushColor = "White";
        circle = Shapes.AddEllipse(2 * r, 2 * r);
        Shapes.SetOpacity(circle, 50);
        Shapes.GetOpacity(circle);
        // The ground line at y0 + r = 150 touches the circle's bottom.
        GraphicsWindow.DrawLine(x0, y0 + r, GraphicsWindow.Width - x0, y0 + r);
        GraphicsWindow.BrushColor = "black";
        u = pi / 2;
        // With a positive pi/1000 step, the loop runs until u passes 4pi + pi/2 + pi/3, about
        // 4,333 steps.
        while (Primitive.ConvertToBoolean(Primitive.ConvertToBoolean(pi / 1000 < 0) ? u >= 4 * pi + pi / 2 + pi / 3 : u <= 4 * pi + pi / 2 + pi / 3))
        {
            // The center moves r per radian, matching the rolled arc; at u = pi/2, xc = 78.5 - 30
            // = 48.5.
            xc = u * r - x0;
            xt = xc + r * Math.Cos(u);
            yt = y0 + r * Math.Sin(u);
            // Offsetting by 5 centers the 10-pixel dot on the traced point.
            Shapes.Move(dot, xt - 5, yt - 5);
            // Shapes are placed by their top-left corner, so the center is shifted back by r.
            Shapes.Move(circle, xc - r, y0 - r);
            GraphicsWindow.SetPixel(xt, yt, "red");
            Program.Delay(1);
            u = u + pi / 1000;
        }
        TextWindow.PauseIfVisible();
        SmallBasicApplication.EndProgram();
    }
}
