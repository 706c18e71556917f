#pragma warning disable 1591

namespace Tetris.Button {
    public partial class Howto : System.Windows.Controls.UserControl {
        
        internal System.Windows.Controls.Canvas LayoutRoot;
        
        internal System.Windows.Controls.Canvas LayoutHowto;
        
        internal System.Windows.Controls.Button btn_howto;
        
        private bool _contentLoaded;
        
        public Howto(System.Windows.Controls.Panel owner) {
            this.InitializeComponent();
            this.btn_howto.Click += (s, e) => {
                brimetec.App.ShowHowTo();
                owner.Children.Add(new brimetec.Howto(owner));
            };
            owner.Children.Add(this);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/brimetec;component/Button/btnHowto.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Canvas)(this.FindName("LayoutRoot")));
            this.LayoutHowto = ((System.Windows.Controls.Canvas)(this.FindName("LayoutHowto")));
            this.btn_howto = ((System.Windows.Controls.Button)(this.FindName("btn_howto")));
        }
    }
}

#pragma warning restore 1591
