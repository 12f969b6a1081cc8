namespace Soldevex.Note.Properties {
    using System.Configuration;

    /// <summary>
    /// 用户设置：登录账号与密码、代理、皮肤、天气城市（用户范围，缺省为空）
    /// </summary>
    internal sealed partial class Settings : ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [UserScopedSetting, DefaultSettingValue("")] public string OQUser { get { return (string)this["OQUser"]; } set { this["OQUser"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string OQPwd { get { return (string)this["OQPwd"]; } set { this["OQPwd"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string OQOldPwd { get { return (string)this["OQOldPwd"]; } set { this["OQOldPwd"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string OQKey { get { return (string)this["OQKey"]; } set { this["OQKey"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string OQAutoPwd { get { return (string)this["OQAutoPwd"]; } set { this["OQAutoPwd"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string CpuId { get { return (string)this["CpuId"]; } set { this["CpuId"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string UserStyle { get { return (string)this["UserStyle"]; } set { this["UserStyle"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string WeatherCity { get { return (string)this["WeatherCity"]; } set { this["WeatherCity"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string OQProxyHost { get { return (string)this["OQProxyHost"]; } set { this["OQProxyHost"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string OQProxyPort { get { return (string)this["OQProxyPort"]; } set { this["OQProxyPort"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string OQProxyUser { get { return (string)this["OQProxyUser"]; } set { this["OQProxyUser"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string OQProxyPwd { get { return (string)this["OQProxyPwd"]; } set { this["OQProxyPwd"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string OQProxyDomain { get { return (string)this["OQProxyDomain"]; } set { this["OQProxyDomain"] = value; } }
    }
}
