#pragma warning disable 1591

namespace Tetris.Info {
    
    
    public partial class ReadyGo : System.Windows.Controls.UserControl {
        
        internal System.Windows.Media.Animation.Storyboard ready;
        
        internal System.Windows.Controls.Canvas LayoutRoot;
        
        internal System.Windows.Controls.Canvas LayoutReadygo;
        
        internal System.Windows.Shapes.Path readygo01;
        
        internal System.Windows.Shapes.Path readygo02;
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/brimetec;component/Info/readygo.xaml", System.UriKind.Relative));
            this.ready = ((System.Windows.Media.Animation.Storyboard)(this.FindName("ready")));
            this.LayoutRoot = ((System.Windows.Controls.Canvas)(this.FindName("LayoutRoot")));
            this.LayoutReadygo = ((System.Windows.Controls.Canvas)(this.FindName("LayoutReadygo")));
            this.readygo01 = ((System.Windows.Shapes.Path)(this.FindName("readygo01")));
            this.readygo02 = ((System.Windows.Shapes.Path)(this.FindName("readygo02")));
        }
    }
}

#pragma warning restore 1591
