using System;
using System.Configuration;
using System.IO;

namespace IS.DaldeNia.UI.Common
{
    /// <summary>
    /// Настройки рабочего места, читаемые из файла настроек программы (appSettings).
    /// </summary>
    public static class ClientOptionManager
    {
        private static string _templatesType;
        private static bool? _removeCommas;
        private static string _reportFolder;

        /// <summary>
        /// Вид шаблонов печати: "1" — Microsoft Office, "2" — Open Office.
        /// </summary>
        public static string TemplatesType
        {
            get { return _templatesType ?? (_templatesType = ConfigurationManager.AppSettings["TemplatesType"] ?? "1"); }
            set { _templatesType = value; }
        }

        /// <summary>
        /// Убирать запятые из адресов при печати.
        /// </summary>
        public static bool RemoveCommas
        {
            get { return (_removeCommas ?? (_removeCommas = ConfigurationManager.AppSettings["RemoveCommas"] == "1")).Value; }
            set { _removeCommas = value; }
        }

        /// <summary>
        /// Вести копии (сканы) документов записей: настройка UsePhotocopy = "1".
        /// </summary>
        public static bool UsePhotocopy
        {
            get { return ConfigurationManager.AppSettings["UsePhotocopy"] == "1"; }
        }

        /// <summary>
        /// Печатать в свидетельстве о регистрации аттракциона ФИО начальника инспекции:
        /// настройка IsPrintFIODirectorInSVRattr = "1".
        /// </summary>
        public static bool IsPrintFIODirectorInSVRattr
        {
            get { return ConfigurationManager.AppSettings["IsPrintFIODirectorInSVRattr"] == "1"; }
        }

        /// <summary>
        /// Папка, в которую сохраняются отчёты и бланки; относительный путь отсчитывается от папки программы.
        /// </summary>
        public static string ReportFolder
        {
            get
            {
                return _reportFolder ?? (_reportFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                    ConfigurationManager.AppSettings["ReportFolder"] ?? "Reports"));
            }
            set { _reportFolder = value; }
        }

        /// <summary>
        /// Папка, из которой принимаются заявления портала государственных услуг (по файлу на
        /// заявление); относительный путь отсчитывается от папки программы.
        /// </summary>
        public static string EpguStatementFolder
        {
            get
            {
                return Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                    ConfigurationManager.AppSettings["EpguStatementFolder"] ?? "Statements");
            }
        }
    }
}
