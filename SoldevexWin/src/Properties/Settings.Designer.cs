namespace Soldevex.Win.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://demo.example/HaoDemo/WebSrv.asmx")]
        public string BrineTec_Win_www_99e8_com_MailSrv {
            get {
                return ((string)(this["BrineTec_Win_www_99e8_com_MailSrv"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://app.example/hao1000test/AppSrv.asmx")]
        public string BrineTec_Win_EC8_LogSrv {
            get {
                return ((string)(this["BrineTec_Win_EC8_LogSrv"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/OQ1000/HaoAppSrv.asmx")]
        public string Soldevex_Win_HaoAppSrv_HaoAppSrv {
            get {
                return ((string)(this["Soldevex_Win_HaoAppSrv_HaoAppSrv"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/OQ1001/HaoWebSrv.asmx")]
        public string Soldevex_Win_HaoWebSrv_HaoWebSrv {
            get {
                return ((string)(this["Soldevex_Win_HaoWebSrv_HaoWebSrv"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://203.0.113.10/hao1002demo/MsgSrv.asmx")]
        public string Soldevex_Win_HaoMsg_MsgSrv {
            get {
                return ((string)(this["Soldevex_Win_HaoMsg_MsgSrv"]));
            }
        }
    }
}
