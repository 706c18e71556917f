/*
 * A block-cell control whose constructor only loads its markup and named shapes.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;


namespace Tetris.Mino
{
    public partial class Mino_Red : UserControl
    {
        public Mino_Red()
        {
            this.InitializeComponent();
        }
    }
}
