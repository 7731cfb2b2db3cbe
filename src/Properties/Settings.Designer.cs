namespace 公文排版.Properties
{
    /// <summary>
    /// 用户设置: 公文各部分的字体(默认值按 GB/T 9704), 以及字母和数字的字体.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("方正小标宋简体, 22pt")]
        public global::System.Drawing.Font 公文标题
        {
            get { return ((global::System.Drawing.Font)(this["公文标题"])); }
            set { this["公文标题"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("黑体, 16pt")]
        public global::System.Drawing.Font 一级标题
        {
            get { return ((global::System.Drawing.Font)(this["一级标题"])); }
            set { this["一级标题"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("楷体_GB2312, 16pt")]
        public global::System.Drawing.Font 二级标题
        {
            get { return ((global::System.Drawing.Font)(this["二级标题"])); }
            set { this["二级标题"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("仿宋_GB2312, 16pt, style=Bold")]
        public global::System.Drawing.Font 三级标题
        {
            get { return ((global::System.Drawing.Font)(this["三级标题"])); }
            set { this["三级标题"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("仿宋_GB2312, 16pt")]
        public global::System.Drawing.Font 四级标题
        {
            get { return ((global::System.Drawing.Font)(this["四级标题"])); }
            set { this["四级标题"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("仿宋_GB2312, 16pt")]
        public global::System.Drawing.Font 正文
        {
            get { return ((global::System.Drawing.Font)(this["正文"])); }
            set { this["正文"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("方正小标宋简体, 26pt")]
        public global::System.Drawing.Font 版头
        {
            get { return ((global::System.Drawing.Font)(this["版头"])); }
            set { this["版头"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("楷体_GB2312, 16pt")]
        public global::System.Drawing.Font 签发人姓名
        {
            get { return ((global::System.Drawing.Font)(this["签发人姓名"])); }
            set { this["签发人姓名"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("仿宋_GB2312, 14pt")]
        public global::System.Drawing.Font 版记
        {
            get { return ((global::System.Drawing.Font)(this["版记"])); }
            set { this["版记"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("宋体, 14pt")]
        public global::System.Drawing.Font 页码
        {
            get { return ((global::System.Drawing.Font)(this["页码"])); }
            set { this["页码"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Times New Roman")]
        public string 英文字体
        {
            get { return ((string)(this["英文字体"])); }
            set { this["英文字体"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Times New Roman")]
        public string 数字字体
        {
            get { return ((string)(this["数字字体"])); }
            set { this["数字字体"] = value; }
        }
    }
}
