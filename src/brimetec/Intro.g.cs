#pragma warning disable 1591

namespace brimetec {
    
    
    public partial class Intro : System.Windows.Controls.UserControl {
        
        internal System.Windows.Media.Animation.Storyboard opening;
        
        internal System.Windows.Controls.Canvas LayoutRoot;
        
        internal System.Windows.Controls.Canvas LayoutBkgnd;
        
        internal System.Windows.Shapes.Rectangle bgcolor;
        
        internal System.Windows.Controls.Canvas bg_minos;
        
        internal System.Windows.Shapes.Path t_mino_01;
        
        internal System.Windows.Shapes.Path t_mino_02;
        
        internal System.Windows.Shapes.Path t_mino_03;
        
        internal System.Windows.Shapes.Path i_mino_01;
        
        internal System.Windows.Shapes.Path i_mino_02;
        
        internal System.Windows.Shapes.Path i_mino_03;
        
        internal System.Windows.Shapes.Path j_mino_01;
        
        internal System.Windows.Shapes.Path j_mino_02;
        
        internal System.Windows.Shapes.Path j_mino_03;
        
        internal System.Windows.Shapes.Path l_mino_01;
        
        internal System.Windows.Shapes.Path l_mino_02;
        
        internal System.Windows.Shapes.Path s_mino_01;
        
        internal System.Windows.Shapes.Path s_mino_02;
        
        internal System.Windows.Shapes.Path s_mino_03;
        
        internal System.Windows.Shapes.Path z_mino_01;
        
        internal System.Windows.Shapes.Path z_mino_02;
        
        internal System.Windows.Shapes.Path y_mino_01;
        
        internal System.Windows.Shapes.Path y_mino_02;
        
        internal System.Windows.Shapes.Path y_mino_03;
        
        internal System.Windows.Controls.Canvas LayoutCombo_BGeff;
        
        internal System.Windows.Controls.Image bganim_03;
        
        internal System.Windows.Controls.Image bganim_02;
        
        internal System.Windows.Controls.Image bganim_01;
        
        internal System.Windows.Controls.Canvas LayoutTetrisView;
        
        internal System.Windows.Controls.Image matrix;
        
        internal System.Windows.Controls.Canvas LayoutPlayfield;
        
        internal System.Windows.Shapes.Rectangle fieled_cover;
        
        internal System.Windows.Controls.Canvas LayoutLogo;
        
        internal System.Windows.Controls.Image TitleLogo;
        
        internal System.Windows.Controls.Image TitleLogo2;
        
        internal System.Windows.Controls.Image TitleLogo4;
        
        internal System.Windows.Controls.Image TitleLogo3;
        
        internal System.Windows.Controls.Canvas ef_star;
        
        internal System.Windows.Shapes.Path ef_star1;
        
        internal System.Windows.Shapes.Path ef_star2;
        
        internal System.Windows.Shapes.Path ef_star3;
        
        internal System.Windows.Shapes.Path ef_star4;
        
        internal System.Windows.Shapes.Path ef_star5;
        
        internal System.Windows.Shapes.Path ef_star6;
        
        internal System.Windows.Shapes.Path ef_star7;
        
        internal System.Windows.Controls.Canvas LayoutCopyright;
        
        internal System.Windows.Controls.Canvas toj;
        
        internal System.Windows.Controls.Image logo_corp_t;
        
        internal System.Windows.Controls.Image logo_authertic;
        
        internal System.Windows.Controls.TextBlock txt_copyright_t;
        
        internal System.Windows.Shapes.Rectangle fadecolor;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/brimetec;component/Intro.xaml", System.UriKind.Relative));
            this.opening = ((System.Windows.Media.Animation.Storyboard)(this.FindName("opening")));
            this.LayoutRoot = ((System.Windows.Controls.Canvas)(this.FindName("LayoutRoot")));
            this.LayoutBkgnd = ((System.Windows.Controls.Canvas)(this.FindName("LayoutBkgnd")));
            this.bgcolor = ((System.Windows.Shapes.Rectangle)(this.FindName("bgcolor")));
            this.bg_minos = ((System.Windows.Controls.Canvas)(this.FindName("bg_minos")));
            this.t_mino_01 = ((System.Windows.Shapes.Path)(this.FindName("t_mino_01")));
            this.t_mino_02 = ((System.Windows.Shapes.Path)(this.FindName("t_mino_02")));
            this.t_mino_03 = ((System.Windows.Shapes.Path)(this.FindName("t_mino_03")));
            this.i_mino_01 = ((System.Windows.Shapes.Path)(this.FindName("i_mino_01")));
            this.i_mino_02 = ((System.Windows.Shapes.Path)(this.FindName("i_mino_02")));
            this.i_mino_03 = ((System.Windows.Shapes.Path)(this.FindName("i_mino_03")));
            this.j_mino_01 = ((System.Windows.Shapes.Path)(this.FindName("j_mino_01")));
            this.j_mino_02 = ((System.Windows.Shapes.Path)(this.FindName("j_mino_02")));
            this.j_mino_03 = ((System.Windows.Shapes.Path)(this.FindName("j_mino_03")));
            this.l_mino_01 = ((System.Windows.Shapes.Path)(this.FindName("l_mino_01")));
            this.l_mino_02 = ((System.Windows.Shapes.Path)(this.FindName("l_mino_02")));
            this.s_mino_01 = ((System.Windows.Shapes.Path)(this.FindName("s_mino_01")));
            this.s_mino_02 = ((System.Windows.Shapes.Path)(this.FindName("s_mino_02")));
            this.s_mino_03 = ((System.Windows.Shapes.Path)(this.FindName("s_mino_03")));
            this.z_mino_01 = ((System.Windows.Shapes.Path)(this.FindName("z_mino_01")));
            this.z_mino_02 = ((System.Windows.Shapes.Path)(this.FindName("z_mino_02")));
            this.y_mino_01 = ((System.Windows.Shapes.Path)(this.FindName("y_mino_01")));
            this.y_mino_02 = ((System.Windows.Shapes.Path)(this.FindName("y_mino_02")));
            this.y_mino_03 = ((System.Windows.Shapes.Path)(this.FindName("y_mino_03")));
            this.LayoutCombo_BGeff = ((System.Windows.Controls.Canvas)(this.FindName("LayoutCombo_BGeff")));
            this.bganim_03 = ((System.Windows.Controls.Image)(this.FindName("bganim_03")));
            this.bganim_02 = ((System.Windows.Controls.Image)(this.FindName("bganim_02")));
            this.bganim_01 = ((System.Windows.Controls.Image)(this.FindName("bganim_01")));
            this.LayoutTetrisView = ((System.Windows.Controls.Canvas)(this.FindName("LayoutTetrisView")));
            this.matrix = ((System.Windows.Controls.Image)(this.FindName("matrix")));
            this.LayoutPlayfield = ((System.Windows.Controls.Canvas)(this.FindName("LayoutPlayfield")));
            this.fieled_cover = ((System.Windows.Shapes.Rectangle)(this.FindName("fieled_cover")));
            this.LayoutLogo = ((System.Windows.Controls.Canvas)(this.FindName("LayoutLogo")));
            this.TitleLogo = ((System.Windows.Controls.Image)(this.FindName("TitleLogo")));
            this.TitleLogo2 = ((System.Windows.Controls.Image)(this.FindName("TitleLogo2")));
            this.TitleLogo4 = ((System.Windows.Controls.Image)(this.FindName("TitleLogo4")));
            this.TitleLogo3 = ((System.Windows.Controls.Image)(this.FindName("TitleLogo3")));
            this.ef_star = ((System.Windows.Controls.Canvas)(this.FindName("ef_star")));
            this.ef_star1 = ((System.Windows.Shapes.Path)(this.FindName("ef_star1")));
            this.ef_star2 = ((System.Windows.Shapes.Path)(this.FindName("ef_star2")));
            this.ef_star3 = ((System.Windows.Shapes.Path)(this.FindName("ef_star3")));
            this.ef_star4 = ((System.Windows.Shapes.Path)(this.FindName("ef_star4")));
            this.ef_star5 = ((System.Windows.Shapes.Path)(this.FindName("ef_star5")));
            this.ef_star6 = ((System.Windows.Shapes.Path)(this.FindName("ef_star6")));
            this.ef_star7 = ((System.Windows.Shapes.Path)(this.FindName("ef_star7")));
            this.LayoutCopyright = ((System.Windows.Controls.Canvas)(this.FindName("LayoutCopyright")));
            this.toj = ((System.Windows.Controls.Canvas)(this.FindName("toj")));
            this.logo_corp_t = ((System.Windows.Controls.Image)(this.FindName("logo_corp_t")));
            this.logo_authertic = ((System.Windows.Controls.Image)(this.FindName("logo_authertic")));
            this.txt_copyright_t = ((System.Windows.Controls.TextBlock)(this.FindName("txt_copyright_t")));
            this.fadecolor = ((System.Windows.Shapes.Rectangle)(this.FindName("fadecolor")));
        }
    }
}

#pragma warning restore 1591
