namespace WindowsFormsApplication1.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラス。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("WindowsFormsApplication1.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの現在のスレッドの CurrentUICulture
        ///   プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   ANA_DEV のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ANA_DEV {
            get {
                return ResourceManager.GetString("ANA_DEV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ANA_OUT1 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ANA_OUT1 {
            get {
                return ResourceManager.GetString("ANA_OUT1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ANA_OUT2 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ANA_OUT2 {
            get {
                return ResourceManager.GetString("ANA_OUT2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ANA_PV のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ANA_PV {
            get {
                return ResourceManager.GetString("ANA_PV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ANA_SV のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ANA_SV {
            get {
                return ResourceManager.GetString("ANA_SV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CT_OUT1 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string CT_OUT1 {
            get {
                return ResourceManager.GetString("CT_OUT1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CT_OUT2 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string CT_OUT2 {
            get {
                return ResourceManager.GetString("CT_OUT2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DI_ACT1 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string DI_ACT1 {
            get {
                return ResourceManager.GetString("DI_ACT1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DI_ACT2 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string DI_ACT2 {
            get {
                return ResourceManager.GetString("DI_ACT2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DI_ADV のローカライズされた文字列を検索します。
        /// </summary>
        internal static string DI_ADV {
            get {
                return ResourceManager.GetString("DI_ADV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DI_FIX のローカライズされた文字列を検索します。
        /// </summary>
        internal static string DI_FIX {
            get {
                return ResourceManager.GetString("DI_FIX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DI_FSVNO のローカライズされた文字列を検索します。
        /// </summary>
        internal static string DI_FSVNO {
            get {
                return ResourceManager.GetString("DI_FSVNO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DI_HLD のローカライズされた文字列を検索します。
        /// </summary>
        internal static string DI_HLD {
            get {
                return ResourceManager.GetString("DI_HLD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DI_KLOCK のローカライズされた文字列を検索します。
        /// </summary>
        internal static string DI_KLOCK {
            get {
                return ResourceManager.GetString("DI_KLOCK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DI_LRS のローカライズされた文字列を検索します。
        /// </summary>
        internal static string DI_LRS {
            get {
                return ResourceManager.GetString("DI_LRS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DI_MAN のローカライズされた文字列を検索します。
        /// </summary>
        internal static string DI_MAN {
            get {
                return ResourceManager.GetString("DI_MAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DI_NON のローカライズされた文字列を検索します。
        /// </summary>
        internal static string DI_NON {
            get {
                return ResourceManager.GetString("DI_NON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DI_PTN3 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string DI_PTN3 {
            get {
                return ResourceManager.GetString("DI_PTN3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DI_REM のローカライズされた文字列を検索します。
        /// </summary>
        internal static string DI_REM {
            get {
                return ResourceManager.GetString("DI_REM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DI_RST のローカライズされた文字列を検索します。
        /// </summary>
        internal static string DI_RST {
            get {
                return ResourceManager.GetString("DI_RST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DI_RUN1 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string DI_RUN1 {
            get {
                return ResourceManager.GetString("DI_RUN1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DI_RUN2 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string DI_RUN2 {
            get {
                return ResourceManager.GetString("DI_RUN2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EV_DO_A_NCLS のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EV_DO_A_NCLS {
            get {
                return ResourceManager.GetString("EV_DO_A_NCLS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EV_DO_A_NOPN のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EV_DO_A_NOPN {
            get {
                return ResourceManager.GetString("EV_DO_A_NOPN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EV_DO_AT のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EV_DO_AT {
            get {
                return ResourceManager.GetString("EV_DO_AT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EV_DO_CT1BA のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EV_DO_CT1BA {
            get {
                return ResourceManager.GetString("EV_DO_CT1BA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EV_DO_CT1LA のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EV_DO_CT1LA {
            get {
                return ResourceManager.GetString("EV_DO_CT1LA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EV_DO_CT2BA のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EV_DO_CT2BA {
            get {
                return ResourceManager.GetString("EV_DO_CT2BA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EV_DO_CT2LA のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EV_DO_CT2LA {
            get {
                return ResourceManager.GetString("EV_DO_CT2LA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EV_DO_CTBA のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EV_DO_CTBA {
            get {
                return ResourceManager.GetString("EV_DO_CTBA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EV_DO_CTLA のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EV_DO_CTLA {
            get {
                return ResourceManager.GetString("EV_DO_CTLA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EV_DO_DOWN のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EV_DO_DOWN {
            get {
                return ResourceManager.GetString("EV_DO_DOWN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EV_DO_ENDS のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EV_DO_ENDS {
            get {
                return ResourceManager.GetString("EV_DO_ENDS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EV_DO_FIX のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EV_DO_FIX {
            get {
                return ResourceManager.GetString("EV_DO_FIX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EV_DO_GUA のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EV_DO_GUA {
            get {
                return ResourceManager.GetString("EV_DO_GUA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EV_DO_HA のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EV_DO_HA {
            get {
                return ResourceManager.GetString("EV_DO_HA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EV_DO_HD のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EV_DO_HD {
            get {
                return ResourceManager.GetString("EV_DO_HD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EV_DO_HLD のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EV_DO_HLD {
            get {
                return ResourceManager.GetString("EV_DO_HLD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EV_DO_I_1 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EV_DO_I_1 {
            get {
                return ResourceManager.GetString("EV_DO_I_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EV_DO_I_2 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EV_DO_I_2 {
            get {
                return ResourceManager.GetString("EV_DO_I_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EV_DO_I_3 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EV_DO_I_3 {
            get {
                return ResourceManager.GetString("EV_DO_I_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EV_DO_I_OFF のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EV_DO_I_OFF {
            get {
                return ResourceManager.GetString("EV_DO_I_OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EV_DO_ID のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EV_DO_ID {
            get {
                return ResourceManager.GetString("EV_DO_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EV_DO_LA のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EV_DO_LA {
            get {
                return ResourceManager.GetString("EV_DO_LA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EV_DO_LD のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EV_DO_LD {
            get {
                return ResourceManager.GetString("EV_DO_LD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EV_DO_NON のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EV_DO_NON {
            get {
                return ResourceManager.GetString("EV_DO_NON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EV_DO_OD のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EV_DO_OD {
            get {
                return ResourceManager.GetString("EV_DO_OD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EV_DO_OUT1H のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EV_DO_OUT1H {
            get {
                return ResourceManager.GetString("EV_DO_OUT1H", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EV_DO_OUT1L のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EV_DO_OUT1L {
            get {
                return ResourceManager.GetString("EV_DO_OUT1L", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EV_DO_OUT2H のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EV_DO_OUT2H {
            get {
                return ResourceManager.GetString("EV_DO_OUT2H", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EV_DO_OUT2L のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EV_DO_OUT2L {
            get {
                return ResourceManager.GetString("EV_DO_OUT2L", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EV_DO_PEND のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EV_DO_PEND {
            get {
                return ResourceManager.GetString("EV_DO_PEND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EV_DO_PVSO のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EV_DO_PVSO {
            get {
                return ResourceManager.GetString("EV_DO_PVSO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EV_DO_REM のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EV_DO_REM {
            get {
                return ResourceManager.GetString("EV_DO_REM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EV_DO_RMSO のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EV_DO_RMSO {
            get {
                return ResourceManager.GetString("EV_DO_RMSO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EV_DO_RUN のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EV_DO_RUN {
            get {
                return ResourceManager.GetString("EV_DO_RUN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EV_DO_SO のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EV_DO_SO {
            get {
                return ResourceManager.GetString("EV_DO_SO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EV_DO_STPS のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EV_DO_STPS {
            get {
                return ResourceManager.GetString("EV_DO_STPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EV_DO_TS1 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EV_DO_TS1 {
            get {
                return ResourceManager.GetString("EV_DO_TS1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EV_DO_TS2 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EV_DO_TS2 {
            get {
                return ResourceManager.GetString("EV_DO_TS2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EV_DO_TS3 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EV_DO_TS3 {
            get {
                return ResourceManager.GetString("EV_DO_TS3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EV_DO_TS4 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EV_DO_TS4 {
            get {
                return ResourceManager.GetString("EV_DO_TS4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EV_DO_TS5 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EV_DO_TS5 {
            get {
                return ResourceManager.GetString("EV_DO_TS5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EV_DO_TS6 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EV_DO_TS6 {
            get {
                return ResourceManager.GetString("EV_DO_TS6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EV_DO_TS7 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EV_DO_TS7 {
            get {
                return ResourceManager.GetString("EV_DO_TS7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EV_DO_TS8 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EV_DO_TS8 {
            get {
                return ResourceManager.GetString("EV_DO_TS8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EV_DO_UP のローカライズされた文字列を検索します。
        /// </summary>
        internal static string EV_DO_UP {
            get {
                return ResourceManager.GetString("EV_DO_UP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FILE_CLOSE のローカライズされた文字列を検索します。
        /// </summary>
        internal static string FILE_CLOSE {
            get {
                return ResourceManager.GetString("FILE_CLOSE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FILE_NEW のローカライズされた文字列を検索します。
        /// </summary>
        internal static string FILE_NEW {
            get {
                return ResourceManager.GetString("FILE_NEW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FILE_OPEN のローカライズされた文字列を検索します。
        /// </summary>
        internal static string FILE_OPEN {
            get {
                return ResourceManager.GetString("FILE_OPEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FILE_SAVE のローカライズされた文字列を検索します。
        /// </summary>
        internal static string FILE_SAVE {
            get {
                return ResourceManager.GetString("FILE_SAVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FILE_SAVE_AS のローカライズされた文字列を検索します。
        /// </summary>
        internal static string FILE_SAVE_AS {
            get {
                return ResourceManager.GetString("FILE_SAVE_AS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FP30 に類似した型 System.Drawing.Icon のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon FP30 {
            get {
                object obj = ResourceManager.GetObject("FP30", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   fp30_loader に類似した型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap fp30_loader {
            get {
                object obj = ResourceManager.GetObject("fp30_loader", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Icon1 に類似した型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Icon1 {
            get {
                object obj = ResourceManager.GetObject("Icon1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Icon2 に類似した型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Icon2 {
            get {
                object obj = ResourceManager.GetObject("Icon2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Icon3 に類似した型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Icon3 {
            get {
                object obj = ResourceManager.GetObject("Icon3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Icon4 に類似した型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Icon4 {
            get {
                object obj = ResourceManager.GetObject("Icon4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Icon41 に類似した型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Icon41 {
            get {
                object obj = ResourceManager.GetObject("Icon41", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon7 に類似した型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon7 {
            get {
                object obj = ResourceManager.GetObject("icon7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   icon71 に類似した型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon71 {
            get {
                object obj = ResourceManager.GetObject("icon71", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ID_APP_ABOUT のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ID_APP_ABOUT {
            get {
                return ResourceManager.GetString("ID_APP_ABOUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ID_COMSET のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ID_COMSET {
            get {
                return ResourceManager.GetString("ID_COMSET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ID_MONITOR のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ID_MONITOR {
            get {
                return ResourceManager.GetString("ID_MONITOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ID_READ のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ID_READ {
            get {
                return ResourceManager.GetString("ID_READ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ID_VIEW_STATUS_BAR のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ID_VIEW_STATUS_BAR {
            get {
                return ResourceManager.GetString("ID_VIEW_STATUS_BAR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ID_VIEW_TOOLBAR のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ID_VIEW_TOOLBAR {
            get {
                return ResourceManager.GetString("ID_VIEW_TOOLBAR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ID_WRITE のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ID_WRITE {
            get {
                return ResourceManager.GetString("ID_WRITE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   INIT_CJ_EXT のローカライズされた文字列を検索します。
        /// </summary>
        internal static string INIT_CJ_EXT {
            get {
                return ResourceManager.GetString("INIT_CJ_EXT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   INIT_CJ_INT のローカライズされた文字列を検索します。
        /// </summary>
        internal static string INIT_CJ_INT {
            get {
                return ResourceManager.GetString("INIT_CJ_INT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   INIT_DF_CENT のローカライズされた文字列を検索します。
        /// </summary>
        internal static string INIT_DF_CENT {
            get {
                return ResourceManager.GetString("INIT_DF_CENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   INIT_DF_SVOF のローカライズされた文字列を検索します。
        /// </summary>
        internal static string INIT_DF_SVOF {
            get {
                return ResourceManager.GetString("INIT_DF_SVOF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   INIT_DF_SVON のローカライズされた文字列を検索します。
        /// </summary>
        internal static string INIT_DF_SVON {
            get {
                return ResourceManager.GetString("INIT_DF_SVON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   INIT_KEYLOCK_1 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string INIT_KEYLOCK_1 {
            get {
                return ResourceManager.GetString("INIT_KEYLOCK_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   INIT_KEYLOCK_2 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string INIT_KEYLOCK_2 {
            get {
                return ResourceManager.GetString("INIT_KEYLOCK_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   INIT_KEYLOCK_3 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string INIT_KEYLOCK_3 {
            get {
                return ResourceManager.GetString("INIT_KEYLOCK_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   INIT_KEYLOCK_OFF のローカライズされた文字列を検索します。
        /// </summary>
        internal static string INIT_KEYLOCK_OFF {
            get {
                return ResourceManager.GetString("INIT_KEYLOCK_OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   INIT_PW_CONT のローカライズされた文字列を検索します。
        /// </summary>
        internal static string INIT_PW_CONT {
            get {
                return ResourceManager.GetString("INIT_PW_CONT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   INIT_PW_RESET のローカライズされた文字列を検索します。
        /// </summary>
        internal static string INIT_PW_RESET {
            get {
                return ResourceManager.GetString("INIT_PW_RESET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   INIT_TIM_HM のローカライズされた文字列を検索します。
        /// </summary>
        internal static string INIT_TIM_HM {
            get {
                return ResourceManager.GetString("INIT_TIM_HM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   INIT_TIM_MS のローカライズされた文字列を検索します。
        /// </summary>
        internal static string INIT_TIM_MS {
            get {
                return ResourceManager.GetString("INIT_TIM_MS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   INIT_VAR_DEV のローカライズされた文字列を検索します。
        /// </summary>
        internal static string INIT_VAR_DEV {
            get {
                return ResourceManager.GetString("INIT_VAR_DEV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   INIT_VAR_ECNT のローカライズされた文字列を検索します。
        /// </summary>
        internal static string INIT_VAR_ECNT {
            get {
                return ResourceManager.GetString("INIT_VAR_ECNT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   INIT_VAR_OUT1 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string INIT_VAR_OUT1 {
            get {
                return ResourceManager.GetString("INIT_VAR_OUT1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   INIT_VAR_OUT2 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string INIT_VAR_OUT2 {
            get {
                return ResourceManager.GetString("INIT_VAR_OUT2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   INIT_VAR_PTN のローカライズされた文字列を検索します。
        /// </summary>
        internal static string INIT_VAR_PTN {
            get {
                return ResourceManager.GetString("INIT_VAR_PTN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   INIT_VAR_STEP のローカライズされた文字列を検索します。
        /// </summary>
        internal static string INIT_VAR_STEP {
            get {
                return ResourceManager.GetString("INIT_VAR_STEP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ITEM_ADD のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ITEM_ADD {
            get {
                return ResourceManager.GetString("ITEM_ADD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ITEM_ANA のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ITEM_ANA {
            get {
                return ResourceManager.GetString("ITEM_ANA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ITEM_COM のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ITEM_COM {
            get {
                return ResourceManager.GetString("ITEM_COM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ITEM_CONT1 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ITEM_CONT1 {
            get {
                return ResourceManager.GetString("ITEM_CONT1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ITEM_CONT2 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ITEM_CONT2 {
            get {
                return ResourceManager.GetString("ITEM_CONT2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ITEM_DI のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ITEM_DI {
            get {
                return ResourceManager.GetString("ITEM_DI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ITEM_DO のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ITEM_DO {
            get {
                return ResourceManager.GetString("ITEM_DO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ITEM_NOTEWORTHY のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ITEM_NOTEWORTHY {
            get {
                return ResourceManager.GetString("ITEM_NOTEWORTHY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ITEM_SERIES のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ITEM_SERIES {
            get {
                return ResourceManager.GetString("ITEM_SERIES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MANUAL_NAME のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MANUAL_NAME {
            get {
                return ResourceManager.GetString("MANUAL_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_ABEDADR のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_ABEDADR {
            get {
                return ResourceManager.GetString("MSG_ABEDADR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_ANA1 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_ANA1 {
            get {
                return ResourceManager.GetString("MSG_ANA1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_ANA2 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_ANA2 {
            get {
                return ResourceManager.GetString("MSG_ANA2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_ANA3 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_ANA3 {
            get {
                return ResourceManager.GetString("MSG_ANA3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_AOUT のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_AOUT {
            get {
                return ResourceManager.GetString("MSG_AOUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_APP_END のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_APP_END {
            get {
                return ResourceManager.GetString("MSG_APP_END", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_COMABED のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_COMABED {
            get {
                return ResourceManager.GetString("MSG_COMABED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_COMNORMAL のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_COMNORMAL {
            get {
                return ResourceManager.GetString("MSG_COMNORMAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_CT のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_CT {
            get {
                return ResourceManager.GetString("MSG_CT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_CTRL のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_CTRL {
            get {
                return ResourceManager.GetString("MSG_CTRL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_DI のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_DI {
            get {
                return ResourceManager.GetString("MSG_DI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_DO1_3 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_DO1_3 {
            get {
                return ResourceManager.GetString("MSG_DO1_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_DO4_6 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_DO4_6 {
            get {
                return ResourceManager.GetString("MSG_DO4_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_DODI のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_DODI {
            get {
                return ResourceManager.GetString("MSG_DODI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_E のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_E {
            get {
                return ResourceManager.GetString("MSG_E", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_ERROR のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_ERROR {
            get {
                return ResourceManager.GetString("MSG_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_EV のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_EV {
            get {
                return ResourceManager.GetString("MSG_EV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_EXEC のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_EXEC {
            get {
                return ResourceManager.GetString("MSG_EXEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_FILE_CLOSE のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_FILE_CLOSE {
            get {
                return ResourceManager.GetString("MSG_FILE_CLOSE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_FILE_NEW のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_FILE_NEW {
            get {
                return ResourceManager.GetString("MSG_FILE_NEW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_FILE_OPEN のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_FILE_OPEN {
            get {
                return ResourceManager.GetString("MSG_FILE_OPEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_FILE_SAVE のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_FILE_SAVE {
            get {
                return ResourceManager.GetString("MSG_FILE_SAVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_FILE_SAVE_AS のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_FILE_SAVE_AS {
            get {
                return ResourceManager.GetString("MSG_FILE_SAVE_AS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_FIX のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_FIX {
            get {
                return ResourceManager.GetString("MSG_FIX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_FP33 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_FP33 {
            get {
                return ResourceManager.GetString("MSG_FP33", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_FP34 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_FP34 {
            get {
                return ResourceManager.GetString("MSG_FP34", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_G のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_G {
            get {
                return ResourceManager.GetString("MSG_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_HB のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_HB {
            get {
                return ResourceManager.GetString("MSG_HB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_I のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_I {
            get {
                return ResourceManager.GetString("MSG_I", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_ID_APP_ABOUT のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_ID_APP_ABOUT {
            get {
                return ResourceManager.GetString("MSG_ID_APP_ABOUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_ID_APP_EXIT のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_ID_APP_EXIT {
            get {
                return ResourceManager.GetString("MSG_ID_APP_EXIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_ID_VIEW_STATUS_BAR のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_ID_VIEW_STATUS_BAR {
            get {
                return ResourceManager.GetString("MSG_ID_VIEW_STATUS_BAR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_ID_VIEW_TOOLBAR のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_ID_VIEW_TOOLBAR {
            get {
                return ResourceManager.GetString("MSG_ID_VIEW_TOOLBAR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_ITEM のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_ITEM {
            get {
                return ResourceManager.GetString("MSG_ITEM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_MEND のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_MEND {
            get {
                return ResourceManager.GetString("MSG_MEND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_MONI のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_MONI {
            get {
                return ResourceManager.GetString("MSG_MONI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_MONIENDCHK のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_MONIENDCHK {
            get {
                return ResourceManager.GetString("MSG_MONIENDCHK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_MONITOR のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_MONITOR {
            get {
                return ResourceManager.GetString("MSG_MONITOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_MONITORCHK のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_MONITORCHK {
            get {
                return ResourceManager.GetString("MSG_MONITORCHK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_MSTR のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_MSTR {
            get {
                return ResourceManager.GetString("MSG_MSTR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_N のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_N {
            get {
                return ResourceManager.GetString("MSG_N", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_N0 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_N0 {
            get {
                return ResourceManager.GetString("MSG_N0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_NOTEWORTHY のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_NOTEWORTHY {
            get {
                return ResourceManager.GetString("MSG_NOTEWORTHY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_NOTOPEN のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_NOTOPEN {
            get {
                return ResourceManager.GetString("MSG_NOTOPEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_NOTRCV のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_NOTRCV {
            get {
                return ResourceManager.GetString("MSG_NOTRCV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_P のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_P {
            get {
                return ResourceManager.GetString("MSG_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_PID のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_PID {
            get {
                return ResourceManager.GetString("MSG_PID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_PROG のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_PROG {
            get {
                return ResourceManager.GetString("MSG_PROG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_READ のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_READ {
            get {
                return ResourceManager.GetString("MSG_READ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_READCHK のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_READCHK {
            get {
                return ResourceManager.GetString("MSG_READCHK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_REM のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_REM {
            get {
                return ResourceManager.GetString("MSG_REM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_REM1 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_REM1 {
            get {
                return ResourceManager.GetString("MSG_REM1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_REM2 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_REM2 {
            get {
                return ResourceManager.GetString("MSG_REM2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_REM3 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_REM3 {
            get {
                return ResourceManager.GetString("MSG_REM3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_RS232C のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_RS232C {
            get {
                return ResourceManager.GetString("MSG_RS232C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_RS485 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_RS485 {
            get {
                return ResourceManager.GetString("MSG_RS485", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_SQPM のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_SQPM {
            get {
                return ResourceManager.GetString("MSG_SQPM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_UNRG のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_UNRG {
            get {
                return ResourceManager.GetString("MSG_UNRG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_USBNG のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_USBNG {
            get {
                return ResourceManager.GetString("MSG_USBNG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_USBOK のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_USBOK {
            get {
                return ResourceManager.GetString("MSG_USBOK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_V のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_V {
            get {
                return ResourceManager.GetString("MSG_V", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_WAY のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_WAY {
            get {
                return ResourceManager.GetString("MSG_WAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_WIN_ARRANGE のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_WIN_ARRANGE {
            get {
                return ResourceManager.GetString("MSG_WIN_ARRANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_WIN_CASCADE のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_WIN_CASCADE {
            get {
                return ResourceManager.GetString("MSG_WIN_CASCADE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_WIN_TILE_HORZ のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_WIN_TILE_HORZ {
            get {
                return ResourceManager.GetString("MSG_WIN_TILE_HORZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_WIN_TILE_VERT のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_WIN_TILE_VERT {
            get {
                return ResourceManager.GetString("MSG_WIN_TILE_VERT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_WRITE のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_WRITE {
            get {
                return ResourceManager.GetString("MSG_WRITE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_WRITECHK のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_WRITECHK {
            get {
                return ResourceManager.GetString("MSG_WRITECHK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_Y のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_Y {
            get {
                return ResourceManager.GetString("MSG_Y", resourceCulture);
            }
        }
        
        /// <summary>
        ///   OUT_DA のローカライズされた文字列を検索します。
        /// </summary>
        internal static string OUT_DA {
            get {
                return ResourceManager.GetString("OUT_DA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   OUT_RA のローカライズされた文字列を検索します。
        /// </summary>
        internal static string OUT_RA {
            get {
                return ResourceManager.GetString("OUT_RA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SQ_LINI のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SQ_LINI {
            get {
                return ResourceManager.GetString("SQ_LINI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SQ_OFF のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SQ_OFF {
            get {
                return ResourceManager.GetString("SQ_OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SQ_PV_BP のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SQ_PV_BP {
            get {
                return ResourceManager.GetString("SQ_PV_BP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SQ_PV_BS のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SQ_PV_BS {
            get {
                return ResourceManager.GetString("SQ_PV_BS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TITLE_APP_END のローカライズされた文字列を検索します。
        /// </summary>
        internal static string TITLE_APP_END {
            get {
                return ResourceManager.GetString("TITLE_APP_END", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WIDTH_A のローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIDTH_A {
            get {
                return ResourceManager.GetString("WIDTH_A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WIDTH_ACT のローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIDTH_ACT {
            get {
                return ResourceManager.GetString("WIDTH_ACT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WIDTH_AOM のローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIDTH_AOM {
            get {
                return ResourceManager.GetString("WIDTH_AOM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WIDTH_BAR1M のローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIDTH_BAR1M {
            get {
                return ResourceManager.GetString("WIDTH_BAR1M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WIDTH_BAR2M のローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIDTH_BAR2M {
            get {
                return ResourceManager.GetString("WIDTH_BAR2M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WIDTH_CJ のローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIDTH_CJ {
            get {
                return ResourceManager.GetString("WIDTH_CJ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WIDTH_CT のローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIDTH_CT {
            get {
                return ResourceManager.GetString("WIDTH_CT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WIDTH_DF のローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIDTH_DF {
            get {
                return ResourceManager.GetString("WIDTH_DF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WIDTH_DI のローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIDTH_DI {
            get {
                return ResourceManager.GetString("WIDTH_DI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WIDTH_I のローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIDTH_I {
            get {
                return ResourceManager.GetString("WIDTH_I", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WIDTH_LOCK のローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIDTH_LOCK {
            get {
                return ResourceManager.GetString("WIDTH_LOCK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WIDTH_M のローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIDTH_M {
            get {
                return ResourceManager.GetString("WIDTH_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WIDTH_PMD のローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIDTH_PMD {
            get {
                return ResourceManager.GetString("WIDTH_PMD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WIDTH_PWON のローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIDTH_PWON {
            get {
                return ResourceManager.GetString("WIDTH_PWON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WIDTH_TUNIT のローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIDTH_TUNIT {
            get {
                return ResourceManager.GetString("WIDTH_TUNIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WIN_ARRANGE のローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_ARRANGE {
            get {
                return ResourceManager.GetString("WIN_ARRANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WIN_CASCADE のローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_CASCADE {
            get {
                return ResourceManager.GetString("WIN_CASCADE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WIN_CTSET1 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_CTSET1 {
            get {
                return ResourceManager.GetString("WIN_CTSET1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WIN_CTSET2 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_CTSET2 {
            get {
                return ResourceManager.GetString("WIN_CTSET2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WIN_DI4MODE1 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_DI4MODE1 {
            get {
                return ResourceManager.GetString("WIN_DI4MODE1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WIN_DI4MODE2 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_DI4MODE2 {
            get {
                return ResourceManager.GetString("WIN_DI4MODE2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WIN_FILESAVE のローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_FILESAVE {
            get {
                return ResourceManager.GetString("WIN_FILESAVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WIN_NOTOPEN のローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_NOTOPEN {
            get {
                return ResourceManager.GetString("WIN_NOTOPEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WIN_TILE_HORZ のローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_TILE_HORZ {
            get {
                return ResourceManager.GetString("WIN_TILE_HORZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WIN_TILE_VERT のローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_TILE_VERT {
            get {
                return ResourceManager.GetString("WIN_TILE_VERT", resourceCulture);
            }
        }
    }
}
