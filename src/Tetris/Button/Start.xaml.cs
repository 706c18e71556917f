/*
 * User control whose code-behind only loads its XAML markup and adds no behavior.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Tetris.Button
{
    public partial class Start : UserControl
    {
        public Start()
        {
            InitializeComponent();
        }
    }
}
