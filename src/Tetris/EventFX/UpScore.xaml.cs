/*
 * Hosts score-milestone images and one named storyboard per milestone, all defined in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Tetris.EventFX {
    public partial class UpScore : UserControl {
        public UpScore() {
            // Required to initialize variables
            InitializeComponent();
            

        }
    }
}
