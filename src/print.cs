/*
 * Draws a fixed picture in the Small Basic graphics window: a green filled triangle, two yellow
 * filled circles and a red bar. It then adds a triangle shape, waits a second and animates that
 * shape, and draws a thick yellow ring outline. Everything runs in one straight pass through _Main
 * between the library's BeginProgram and EndProgram calls. Colours are window state, set before
 * each group of shapes that uses them.
 */
using Microsoft.SmallBasic.Library;

internal sealed class _SmallBasicProgram
{
    private static Microsoft.SmallBasic.Library.Primitive circleX;
    private static Microsoft.SmallBasic.Library.Primitive circleY;
    private static Microsoft.SmallBasic.Library.Primitive triangle;

    internal static void Main() => _Main();

    internal static void _Main()
    {
        // Every graphics call below sits between this call and EndProgram.
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        GraphicsWindow.Height = ((Microsoft.SmallBasic.Library.Primitive)1000d);
        GraphicsWindow.Width = ((Microsoft.SmallBasic.Library.Primitive)800d);
        GraphicsWindow.BackgroundColor = ((Microsoft.SmallBasic.Library.Primitive)"blue");
        // Each Fill call uses whichever brush colour was set last, so the order of the lines
        // decides which shape gets which colour.
        GraphicsWindow.BrushColor = ((Microsoft.SmallBasic.Library.Primitive)"Green");
        // The vertices (250,50), (150,200) and (350,200) put the apex centred above a base 200
        // wide.
        GraphicsWindow.FillTriangle(((Microsoft.SmallBasic.Library.Primitive)250d), ((Microsoft.SmallBasic.Library.Primitive)50d), ((Microsoft.SmallBasic.Library.Primitive)150d), ((Microsoft.SmallBasic.Library.Primitive)200d), ((Microsoft.SmallBasic.Library.Primitive)350d), ((Microsoft.SmallBasic.Library.Primitive)200d));
        GraphicsWindow.BrushColor = ((Microsoft.SmallBasic.Library.Primitive)"Yellow");
        // The arguments are x, y, width and height, so equal sizes give a circle whose box spans x
        // 400 to 550.
        GraphicsWindow.FillEllipse(((Microsoft.SmallBasic.Library.Primitive)400d), ((Microsoft.SmallBasic.Library.Primitive)50d), ((Microsoft.SmallBasic.Library.Primitive)150d), ((Microsoft.SmallBasic.Library.Primitive)150d));
        // The second circle starts at x 600, leaving a 50 gap after the first circle's box ends at
        // 550.
        circleX = ((Microsoft.SmallBasic.Library.Primitive)600d);
        circleY = ((Microsoft.SmallBasic.Library.Primitive)50d);
        GraphicsWindow.FillEllipse(circleX, circleY, ((Microsoft.SmallBasic.Library.Primitive)150d), ((Microsoft.SmallBasic.Library.Primitive)150d));
        GraphicsWindow.BrushColor = ((Microsoft.SmallBasic.Library.Primitive)"Red");
        GraphicsWindow.FillRectangle(((Microsoft.SmallBasic.Library.Primitive)250d), ((Microsoft.SmallBasic.Library.Primitive)240d), ((Microsoft.SmallBasic.Library.Primitive)400d), ((Microsoft.SmallBasic.Library.Primitive)100d));
        // Unlike the Fill calls, AddTriangle returns a shape, kept in triangle so that Animate can
        // move it later.
        triangle = Shapes.AddTriangle(((Microsoft.SmallBasic.Library.Primitive)150d), ((Microsoft.SmallBasic.Library.Primitive)300d), ((Microsoft.SmallBasic.Library.Primitive)50d), ((Microsoft.SmallBasic.Library.Primitive)450d), ((Microsoft.SmallBasic.Library.Primitive)250d), ((Microsoft.SmallBasic.Library.Primitive)450d));
        Program.Delay(((Microsoft.SmallBasic.Library.Primitive)1000d));
        // This moves the stored shape toward (200,200) over 1000 milliseconds.
        Shapes.Animate(triangle, ((Microsoft.SmallBasic.Library.Primitive)200d), ((Microsoft.SmallBasic.Library.Primitive)200d), ((Microsoft.SmallBasic.Library.Primitive)1000d));
        // Pen settings apply to Draw outlines, not fills, so this ring is a 20-wide yellow stroke
        // around a 100 by 100 box.
        GraphicsWindow.PenColor = ((Microsoft.SmallBasic.Library.Primitive)"Yellow");
        GraphicsWindow.PenWidth = ((Microsoft.SmallBasic.Library.Primitive)20d);
        GraphicsWindow.DrawEllipse(((Microsoft.SmallBasic.Library.Primitive)50d), ((Microsoft.SmallBasic.Library.Primitive)50d), ((Microsoft.SmallBasic.Library.Primitive)100d), ((Microsoft.SmallBasic.Library.Primitive)100d));
        TextWindow.PauseIfVisible();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }
}
