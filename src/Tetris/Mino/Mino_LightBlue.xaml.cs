/*
 * Loads a block graphic whose body, highlight and decoration shapes come from its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Tetris.Mino {
    public partial class Mino_LightBlue : UserControl {
        public Mino_LightBlue() {
            InitializeComponent();
        }
    }
}
