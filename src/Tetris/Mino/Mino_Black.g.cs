#pragma warning disable 1591

namespace Tetris.Mino {
    public partial class Mino_Black : System.Windows.Controls.UserControl {
        
        internal System.Windows.Controls.Canvas LayoutRoot;
        
        internal System.Windows.Controls.Canvas mino;
        
        internal System.Windows.Shapes.Rectangle body;
        
        internal System.Windows.Shapes.Path hilight;
        
        internal System.Windows.Shapes.Path deco;
        
        private bool _contentLoaded;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/brimetec;component/Mino/Mino_Black.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Canvas)(this.FindName("LayoutRoot")));
            this.mino = ((System.Windows.Controls.Canvas)(this.FindName("mino")));
            this.body = ((System.Windows.Shapes.Rectangle)(this.FindName("body")));
            this.hilight = ((System.Windows.Shapes.Path)(this.FindName("hilight")));
            this.deco = ((System.Windows.Shapes.Path)(this.FindName("deco")));
        }
        
        public Mino_Black() {
            this.InitializeComponent();
        }
    }
}

#pragma warning restore 1591
