/*
 * WPF user control with no logic of its own; InitializeComponent loads its XAML-defined visuals on
 * construction.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Tetris.Mino
{
	public partial class Ghost_Yellow : UserControl
	{
		public Ghost_Yellow()
		{
			// Required to initialize variables
			InitializeComponent();
		}
	}
}
