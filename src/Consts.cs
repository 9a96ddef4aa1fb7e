namespace Plugin.Extension
{
    /// <summary>
    /// Being const, these values are copied into every assembly that uses them when it compiles, so
    /// changing one means rebuilding those assemblies.
    /// </summary>
    public static class Consts
    {
        /// <summary>
        /// Идентификатор плагина, который получается после регистрации по мобильному телефону
        /// или через магазин
        /// </summary>
        public const int PluginLicenseModuleId = 0;
        
        /// <summary>
        /// ПИН-код, который приходит в сообщении при активации плагина
        /// </summary>
        public const string IikoUserPin = "YOUR_PIN";

        /// <summary>
        /// Нужно заполнить, чтобы сентри показывал ошибки конкретно от пользователя
        /// </summary>
        public const string SentryDsn = "https://YOUR_SENTRY_KEY@sentry.example/33";

        /// <summary>
        /// Ссылка на Kibana.
        /// </summary>
        public const string ElkUrl = "https://logs.example";

        
        public const string ReleaseVersion = "3.1.1.11";

        public const string ReleaseType = "official";

        public const string ProjectName = "iiko-bit";
        public const string SourceName = "plugin";
        public const string PluginName = "Plugin.EvbeNor";
    }
}
