/*
 * Plays the opening storyboard, then replaces itself with a new Page on the application's root
 * panel.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace brimetec {
	public partial class Intro : UserControl {
		public Intro() {
			this.InitializeComponent();
			this.opening.Begin();
			this.opening.Completed += (s, e) => {
			    // The root visual must be a Panel; otherwise the cast yields null and the Add call
			    // below throws.
			    var main_canvas = Application.Current.RootVisual as Panel;
			    main_canvas.Children.Add(new Page());
				main_canvas.Children.Remove(this);
            };
		}
    }
}
