namespace Plugin.Extension
{
    /// <summary>
    /// These are C# const fields, so their values are compiled into every assembly that reads them.
    /// After changing one, rebuild those assemblies as well, or they keep the old value. Per the
    /// comment below, ReleaseType is expected to be dev or prod.
    /// </summary>
    public static class Consts
    {
        /// <summary>
        /// Идентификатор модуля, отвечающего за наличие плагина
        /// </summary>
        public const int PluginLicenseModuleId = 21016318;

        /// <summary>
        /// Пользователь с которым происходит работа при печати в кухне
        /// </summary>
        public const string IikoUserPin = "USER_PIN_PLACEHOLDER";

        /// <summary>
        /// URL для системы мониторинга ошибок
        /// </summary>
        public const string SentryDsn = "https://SENTRY_KEY_PLACEHOLDER@sentry.braleria.example/49";

        /// <summary>
        /// URL для системы хранения логов
        /// </summary>
        public const string ElkUrl = "https://crm4rest.elk.braleria.example";

        /// <summary>
        /// Актуальная версия релиза
        /// </summary>
        public const string ReleaseVersion = "0.5.67";

        /// <summary>
        /// Актуальный тип релиза (dev, prod)
        /// </summary>
        public const string ReleaseType = "dev";

        /// <summary>
        /// Наименование проекта
        /// </summary>
        public const string ProjectName = "iiko-ixtano";

        /// <summary>
        /// Наименование источника плагинов
        /// </summary>
        public const string SourceName = "plugin";

        /// <summary>
        /// Наименование текущего плагина
        /// </summary>
        public const string PluginName = "IxtanoPlugin";
    }
}
