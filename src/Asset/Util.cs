/*
 * Works out an element's position by adding its Canvas.Left and Canvas.Top to those of each
 * directly enclosing Canvas up the parent chain.
 */
namespace Asset
{
    class Util
    {
        public static void GetScreenPos(System.Windows.UIElement canvas, out double x, out double y)
        {
            x = 0;
            y = 0;

            while (canvas != null)
            {
                x += System.Windows.Controls.Canvas.GetLeft(canvas);
                y += System.Windows.Controls.Canvas.GetTop(canvas);

                // An element that is not a Canvas contributes only its own offsets, and the walk
                // stops at the first parent that is not a Canvas.
                canvas = canvas as System.Windows.Controls.Canvas;
                if (canvas == null)
                    break;

                System.Windows.DependencyObject parent = ((System.Windows.Controls.Canvas)canvas).Parent;

                canvas = parent as System.Windows.Controls.Canvas;
                if (canvas == null)
                    break;
            }
        }
    }
}
