using System;
using System.IO;

namespace IS.DaldeNia.UI.Common
{
    /// <summary>
    /// Пути шаблонов печати (папка Templates рядом с программой) и файлов результата (папка отчётов).
    /// </summary>
    internal static class ReportFiles
    {
        public static string GetTemplatePath(string templateName)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Templates", templateName);
        }

        /// <summary>
        /// Новый файл в папке отчётов: имя без расширения, дата и время, расширение.
        /// </summary>
        public static string GetResultPath(string name, string extension)
        {
            string folder = ClientOptionManager.ReportFolder;
            Directory.CreateDirectory(folder);
            string baseName = string.Format("{0}_{1:yyyyMMdd_HHmmss}", Path.GetFileNameWithoutExtension(name), DateTime.Now);
            string path = Path.Combine(folder, baseName + extension);
            for (int i = 2; File.Exists(path); i++)
                path = Path.Combine(folder, string.Format("{0}_{1}{2}", baseName, i, extension));
            return path;
        }
    }
}
