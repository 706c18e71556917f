/*
 * Builds a sound toggle control. It hands six images to a CheckButton, copies that button's state
 * into SoundMgr.Mute on each left click, and adds itself to the given panel.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Asset;

namespace Tetris.Button
{
	public partial class Mute : UserControl
	{
		private CheckButton aniBtn;
		public Mute(Panel owner)
		{
			InitializeComponent();

			aniBtn = new CheckButton(this);
			// Images go in this order: sound-on default, over and down, then sound-off default,
			// over and down.
			aniBtn.InitState(soundon_default, soundon_over, soundon_down, soundoff_default, soundoff_over, soundoff_down);
			this.MouseLeftButtonDown += new MouseButtonEventHandler(
			(s, e) =>
			{
				SoundMgr.Mute = aniBtn.GetState();
			});
			owner.Children.Add(this);
		}
		void Mute_MouseLeftButtonDown(object s, MouseButtonEventArgs e)
		{
			SoundMgr.Mute = aniBtn.GetState();
		}
	}
}
