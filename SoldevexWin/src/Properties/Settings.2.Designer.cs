namespace Soldevex.Win.Properties {
    /// <summary>
    /// 用于访问应用程序的强类型设置集合。
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://demo.service.example/WebSrv.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string BrineTec_Win_www_daldatia_com_MailSrv {
            get {
                return ((string)(this["BrineTec_Win_www_daldatia_com_MailSrv"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://app.service.example/test/AppSrv.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string BrineTec_Win_EC8_LogSrv {
            get {
                return ((string)(this["BrineTec_Win_EC8_LogSrv"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/OQ1000/HaoAppSrv.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string Soldevex_Win_HaoAppSrv_HaoAppSrv {
            get {
                return ((string)(this["Soldevex_Win_HaoAppSrv_HaoAppSrv"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/OQ1001/HaoWebSrv.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string Soldevex_Win_HaoWebSrv_HaoWebSrv {
            get {
                return ((string)(this["Soldevex_Win_HaoWebSrv_HaoWebSrv"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://203.0.113.10/demo/MsgSrv.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string Soldevex_Win_HaoMsg_MsgSrv {
            get {
                return ((string)(this["Soldevex_Win_HaoMsg_MsgSrv"]));
            }
        }
    }
}
