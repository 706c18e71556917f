/*
 * Shows a multi-page how-to control inside the owner panel passed to it. The constructor plays an
 * entry storyboard and wires five buttons to one page storyboard each. It also adds a close
 * control whose left-button release plays an exit storyboard. Only when that exit storyboard
 * finishes does it call App.HideHowTo and detach itself from the owner.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;

using Tetris.Button;

namespace brimetec
{
    public partial class Howto : UserControl
    {
        public Howto(Panel owner)
        {
            InitializeComponent();

            Tetris.Button.Close close = new Tetris.Button.Close();
            close.MouseLeftButtonUp += delegate(object s, MouseButtonEventArgs e)
            {
                howto_e.Begin();
            };
            // Removal waits for the exit storyboard's Completed event, so the animation can finish
            // while the control is still visible.
            howto_e.Completed += (s1, e1) =>
            {
                App.HideHowTo();
                owner.Children.Remove(this);
            };
            LayoutRoot.Children.Add(close);

            howto_s.Begin();

            btn_page1.Click += (s, e) =>
            {
                howto_page1.Begin();
            };
            btn_page2.Click += (s, e) =>
            {
                howto_page2.Begin();
            };
            btn_page3.Click += (s, e) =>
            {
                howto_page3.Begin();
            };
            btn_page4.Click += (s, e) =>
            {
                howto_page4.Begin();
            };
            btn_page5.Click += (s, e) =>
            {
                howto_page5.Begin();
            };
        }
    }
}
