#pragma warning disable 1591

namespace Tetris.EventFX {
    
    
    public partial class Combo_eventFX : System.Windows.Controls.UserControl {
        
        internal System.Windows.Media.Animation.Storyboard single_anim_2;
        
        internal System.Windows.Media.Animation.Storyboard double_anim_2;
        
        internal System.Windows.Media.Animation.Storyboard triple_anim_2;
        
        internal System.Windows.Media.Animation.Storyboard tetris_anim_2;
        
        internal System.Windows.Media.Animation.Storyboard tspin_anim_2;
        
        internal System.Windows.Media.Animation.Storyboard tspinmini_anim_2;
        
        internal System.Windows.Media.Animation.Storyboard tspinsingle_anim_2;
        
        internal System.Windows.Media.Animation.Storyboard tspindouble_anim_2;
        
        internal System.Windows.Media.Animation.Storyboard tspintriple_anim_2;
        
        internal System.Windows.Media.Animation.Storyboard sspin_anim_2;
        
        internal System.Windows.Media.Animation.Storyboard sspinmini_anim_2;
        
        internal System.Windows.Media.Animation.Storyboard sspinminidouble_anim_2;
        
        internal System.Windows.Media.Animation.Storyboard sspinsingle_anim_2;
        
        internal System.Windows.Media.Animation.Storyboard sspindouble_anim_2;
        
        internal System.Windows.Media.Animation.Storyboard sspintriple_anim_2;
        
        internal System.Windows.Media.Animation.Storyboard zspin_anim_2;
        
        internal System.Windows.Media.Animation.Storyboard zspinmini_anim_2;
        
        internal System.Windows.Media.Animation.Storyboard zspinminidouble_anim_2;
        
        internal System.Windows.Media.Animation.Storyboard zspinsingle_anim_2;
        
        internal System.Windows.Media.Animation.Storyboard zspindouble_anim_2;
        
        internal System.Windows.Media.Animation.Storyboard zspintriple_anim_2;
        
        internal System.Windows.Media.Animation.Storyboard lspin_anim_2;
        
        internal System.Windows.Media.Animation.Storyboard lspinmini_anim_2;
        
        internal System.Windows.Media.Animation.Storyboard lspinminidouble_anim_2;
        
        internal System.Windows.Media.Animation.Storyboard lspinsingle_anim_2;
        
        internal System.Windows.Media.Animation.Storyboard lspindouble_anim_2;
        
        internal System.Windows.Media.Animation.Storyboard lspintriple_anim_2;
        
        internal System.Windows.Media.Animation.Storyboard jspin_anim_2;
        
        internal System.Windows.Media.Animation.Storyboard jspinmini_anim_2;
        
        internal System.Windows.Media.Animation.Storyboard jspinminidouble_anim_2;
        
        internal System.Windows.Media.Animation.Storyboard jspinsingle_anim_2;
        
        internal System.Windows.Media.Animation.Storyboard jspindouble_anim_2;
        
        internal System.Windows.Media.Animation.Storyboard jspintriple_anim_2;
        
        internal System.Windows.Media.Animation.Storyboard ispin_anim_2;
        
        internal System.Windows.Media.Animation.Storyboard ispinmini_anim_2;
        
        internal System.Windows.Media.Animation.Storyboard ispinsingle_anim_2;
        
        internal System.Windows.Media.Animation.Storyboard ispindouble_anim_2;
        
        internal System.Windows.Media.Animation.Storyboard ispintriple_anim_2;
        
        internal System.Windows.Media.Animation.Storyboard ospin_anim_2;
        
        internal System.Windows.Media.Animation.Storyboard ospinmini_anim_2;
        
        internal System.Windows.Media.Animation.Storyboard ospinsingle_anim_2;
        
        internal System.Windows.Media.Animation.Storyboard ospindouble_anim_2;
        
        internal System.Windows.Controls.Canvas LayoutRoot;
        
        internal System.Windows.Controls.Canvas eventFX_avalanch;
        
        internal System.Windows.Controls.Image eff_combo_title;
        
        internal System.Windows.Controls.Image eff_combo_combo;
        
        internal System.Windows.Controls.Canvas eventFX_combo;
        
        internal System.Windows.Controls.Image eff_single;
        
        internal System.Windows.Controls.Image eff_double;
        
        internal System.Windows.Controls.Image eff_triple;
        
        internal System.Windows.Controls.Image star_L;
        
        internal System.Windows.Controls.Image star_R;
        
        internal System.Windows.Controls.Image eff_tetris;
        
        internal System.Windows.Controls.Image eff_tSpin;
        
        internal System.Windows.Controls.Image eff_sSpin;
        
        internal System.Windows.Controls.Image eff_zSpin;
        
        internal System.Windows.Controls.Image eff_lSpin;
        
        internal System.Windows.Controls.Image eff_jSpin;
        
        internal System.Windows.Controls.Image eff_iSpin;
        
        internal System.Windows.Controls.Image eff_oSpin;
        
        internal System.Windows.Controls.Image eff_SpinMini;
        
        internal System.Windows.Controls.Image eff_SpinMini_w;
        
        internal System.Windows.Controls.Image eff_SpinMini_t;
        
        internal System.Windows.Controls.Image eff_SpinSingle;
        
        internal System.Windows.Controls.Image eff_SpinDouble;
        
        internal System.Windows.Controls.Image eff_SpinTriple;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/brimetec;component/EventFX/Combo_eventFX.xaml", System.UriKind.Relative));
            this.single_anim_2 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("single_anim_2")));
            this.double_anim_2 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("double_anim_2")));
            this.triple_anim_2 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("triple_anim_2")));
            this.tetris_anim_2 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("tetris_anim_2")));
            this.tspin_anim_2 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("tspin_anim_2")));
            this.tspinmini_anim_2 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("tspinmini_anim_2")));
            this.tspinsingle_anim_2 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("tspinsingle_anim_2")));
            this.tspindouble_anim_2 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("tspindouble_anim_2")));
            this.tspintriple_anim_2 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("tspintriple_anim_2")));
            this.sspin_anim_2 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("sspin_anim_2")));
            this.sspinmini_anim_2 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("sspinmini_anim_2")));
            this.sspinminidouble_anim_2 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("sspinminidouble_anim_2")));
            this.sspinsingle_anim_2 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("sspinsingle_anim_2")));
            this.sspindouble_anim_2 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("sspindouble_anim_2")));
            this.sspintriple_anim_2 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("sspintriple_anim_2")));
            this.zspin_anim_2 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("zspin_anim_2")));
            this.zspinmini_anim_2 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("zspinmini_anim_2")));
            this.zspinminidouble_anim_2 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("zspinminidouble_anim_2")));
            this.zspinsingle_anim_2 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("zspinsingle_anim_2")));
            this.zspindouble_anim_2 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("zspindouble_anim_2")));
            this.zspintriple_anim_2 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("zspintriple_anim_2")));
            this.lspin_anim_2 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("lspin_anim_2")));
            this.lspinmini_anim_2 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("lspinmini_anim_2")));
            this.lspinminidouble_anim_2 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("lspinminidouble_anim_2")));
            this.lspinsingle_anim_2 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("lspinsingle_anim_2")));
            this.lspindouble_anim_2 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("lspindouble_anim_2")));
            this.lspintriple_anim_2 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("lspintriple_anim_2")));
            this.jspin_anim_2 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("jspin_anim_2")));
            this.jspinmini_anim_2 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("jspinmini_anim_2")));
            this.jspinminidouble_anim_2 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("jspinminidouble_anim_2")));
            this.jspinsingle_anim_2 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("jspinsingle_anim_2")));
            this.jspindouble_anim_2 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("jspindouble_anim_2")));
            this.jspintriple_anim_2 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("jspintriple_anim_2")));
            this.ispin_anim_2 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("ispin_anim_2")));
            this.ispinmini_anim_2 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("ispinmini_anim_2")));
            this.ispinsingle_anim_2 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("ispinsingle_anim_2")));
            this.ispindouble_anim_2 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("ispindouble_anim_2")));
            this.ispintriple_anim_2 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("ispintriple_anim_2")));
            this.ospin_anim_2 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("ospin_anim_2")));
            this.ospinmini_anim_2 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("ospinmini_anim_2")));
            this.ospinsingle_anim_2 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("ospinsingle_anim_2")));
            this.ospindouble_anim_2 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("ospindouble_anim_2")));
            this.LayoutRoot = ((System.Windows.Controls.Canvas)(this.FindName("LayoutRoot")));
            this.eventFX_avalanch = ((System.Windows.Controls.Canvas)(this.FindName("eventFX_avalanch")));
            this.eff_combo_title = ((System.Windows.Controls.Image)(this.FindName("eff_combo_title")));
            this.eff_combo_combo = ((System.Windows.Controls.Image)(this.FindName("eff_combo_combo")));
            this.eventFX_combo = ((System.Windows.Controls.Canvas)(this.FindName("eventFX_combo")));
            this.eff_single = ((System.Windows.Controls.Image)(this.FindName("eff_single")));
            this.eff_double = ((System.Windows.Controls.Image)(this.FindName("eff_double")));
            this.eff_triple = ((System.Windows.Controls.Image)(this.FindName("eff_triple")));
            this.star_L = ((System.Windows.Controls.Image)(this.FindName("star_L")));
            this.star_R = ((System.Windows.Controls.Image)(this.FindName("star_R")));
            this.eff_tetris = ((System.Windows.Controls.Image)(this.FindName("eff_tetris")));
            this.eff_tSpin = ((System.Windows.Controls.Image)(this.FindName("eff_tSpin")));
            this.eff_sSpin = ((System.Windows.Controls.Image)(this.FindName("eff_sSpin")));
            this.eff_zSpin = ((System.Windows.Controls.Image)(this.FindName("eff_zSpin")));
            this.eff_lSpin = ((System.Windows.Controls.Image)(this.FindName("eff_lSpin")));
            this.eff_jSpin = ((System.Windows.Controls.Image)(this.FindName("eff_jSpin")));
            this.eff_iSpin = ((System.Windows.Controls.Image)(this.FindName("eff_iSpin")));
            this.eff_oSpin = ((System.Windows.Controls.Image)(this.FindName("eff_oSpin")));
            this.eff_SpinMini = ((System.Windows.Controls.Image)(this.FindName("eff_SpinMini")));
            this.eff_SpinMini_w = ((System.Windows.Controls.Image)(this.FindName("eff_SpinMini_w")));
            this.eff_SpinMini_t = ((System.Windows.Controls.Image)(this.FindName("eff_SpinMini_t")));
            this.eff_SpinSingle = ((System.Windows.Controls.Image)(this.FindName("eff_SpinSingle")));
            this.eff_SpinDouble = ((System.Windows.Controls.Image)(this.FindName("eff_SpinDouble")));
            this.eff_SpinTriple = ((System.Windows.Controls.Image)(this.FindName("eff_SpinTriple")));
        }
    }
}

#pragma warning restore 1591
