/*
 * The orange block control that CreateMino returns for orange minos; its constructor only loads
 * the XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Tetris.Mino {
    public partial class Mino_Orange : UserControl {
        public Mino_Orange() {
            InitializeComponent();
        }
    }
}
