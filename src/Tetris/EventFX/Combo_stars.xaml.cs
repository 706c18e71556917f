/*
 * Code-behind for a user control whose constructor only loads its markup-defined content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Tetris.EventFX
{
    public partial class Combo_stars : UserControl
    {
        public Combo_stars()
        {
            InitializeComponent();
        }
    }
}
