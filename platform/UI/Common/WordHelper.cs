using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace IS.DaldeNia.UI.Common
{
    /// <summary>
    /// Заполнение бланков по текстовым шаблонам: поля вида {Имя} заменяются значениями, строки с
    /// табуляциями образуют таблицы; результат сохраняется в папку отчётов (<see cref="ClientOptionManager.ReportFolder"/>).
    /// </summary>
    public static class WordHelper
    {
        /// <summary>
        /// Программа работает как служба, без пользователя: ошибки не показываются, а передаются вызывающему.
        /// </summary>
        public static bool IsService { get; set; }

        /// <summary>
        /// Открывает «текстовый редактор»: набор документов, которые сохраняются при освобождении.
        /// </summary>
        public static object OpenWorkbook()
        {
            return new WordApplication();
        }

        /// <summary>
        /// Открывает документ по шаблону из папки шаблонов программы. Если шаблон не удалось загрузить при печати
        /// через Open Office (вид шаблонов "2"), возвращает null.
        /// </summary>
        /// <param name="fileName">Имя файла результата без расширения; без него — имя шаблона.</param>
        /// <param name="readOnly">Шаблон только для чтения: результат и так всегда сохраняется отдельным файлом.</param>
        public static object GetDoc(string templateName, ref object wordApp, string fileName, bool readOnly = false)
        {
            string path = ReportFiles.GetTemplatePath(templateName);
            if (!File.Exists(path) && ClientOptionManager.TemplatesType == "2")
                return null;
            if (wordApp == null)
                wordApp = OpenWorkbook();
            var document = new WordDocument(path, fileName);
            ((WordApplication)wordApp).Documents.Add(document);
            return document;
        }

        /// <summary>
        /// Заменяет поле {name} значением.
        /// </summary>
        /// <param name="length">Ширина поля в знаках: более короткое значение дополняется пробелами.</param>
        /// <param name="fontScale">Масштаб шрифта по ширине (см. <see cref="GetFont"/>); у текста шрифта нет, и он не применяется.</param>
        /// <param name="alignLeft">Значение в поле прижато влево; иначе — по центру.</param>
        public static void SetTemplate(object wordDocument, object wordApp, string name, string value, int length = 0, float fontScale = -1f, bool alignLeft = true)
        {
            string text = value ?? string.Empty;
            if (text.Length < length)
                text = alignLeft ? text.PadRight(length) : text.PadLeft(text.Length + (length - text.Length) / 2).PadRight(length);
            ((WordDocument)wordDocument).Replace(name, text);
        }

        /// <summary>
        /// Заменяет поле {name} знаком с кодом charCode (размер шрифта у текста не применяется).
        /// </summary>
        public static void SetTemplate(object wordDocument, object wordApp, string name, int charCode, int fontSize)
        {
            ((WordDocument)wordDocument).Replace(name, ((char)charCode).ToString());
        }

        /// <summary>
        /// Масштаб шрифта по ширине в процентах, при котором текст помещается в ширину width,
        /// если знак занимает step, а поля — margin с каждой стороны; 100, если помещается и так.
        /// </summary>
        public static float GetFont(string fontName, string text, float width, float step, float margin)
        {
            float needed = (text ?? string.Empty).Length * step + 2 * margin;
            return needed <= width ? 100f : width * 100f / needed;
        }

        /// <summary>
        /// Добавляет пустую строку в конец таблицы с номером table (с 1).
        /// </summary>
        public static void AddRowTable(object wordDocument, int table)
        {
            ((WordDocument)wordDocument).AddRow(table);
        }

        /// <summary>
        /// Записывает текст в ячейку таблицы; таблица, строка и столбец нумеруются с 1.
        /// </summary>
        public static void SetCell(object wordDocument, int table, int row, int column, string value)
        {
            ((WordDocument)wordDocument).SetCell(table, row, column, value);
        }

        /// <summary>
        /// Сохраняет документ (без него — все открытые документы) в папку отчётов и закрывает их.
        /// </summary>
        /// <returns>Путь последнего сохранённого файла.</returns>
        public static string ReleaseWord(object wordApp, object wordDocument = null)
        {
            var application = wordApp as WordApplication;
            var documents = wordDocument != null ? new List<WordDocument> { (WordDocument)wordDocument }
                                                 : application?.Documents.ToList() ?? new List<WordDocument>();
            string path = null;
            foreach (WordDocument document in documents)
            {
                path = document.Save();
                application?.Documents.Remove(document);
            }
            return path;
        }

        private sealed class WordApplication
        {
            public readonly List<WordDocument> Documents = new List<WordDocument>();
        }

        private sealed class WordDocument
        {
            private readonly string _templatePath;
            private readonly string _fileName;
            private readonly List<string> _lines;

            public WordDocument(string templatePath, string fileName)
            {
                _templatePath = templatePath;
                _fileName = fileName;
                _lines = File.ReadAllLines(templatePath, Encoding.UTF8).ToList();
            }

            public void Replace(string name, string text)
            {
                string field = "{" + name + "}";
                for (int i = 0; i < _lines.Count; i++)
                    _lines[i] = _lines[i].Replace(field, text);
            }

            public void AddRow(int table)
            {
                List<int> rows = GetTableLines(table);
                int columns = _lines[rows.Last()].Split('\t').Length;
                _lines.Insert(rows.Last() + 1, new string('\t', columns - 1));
            }

            public void SetCell(int table, int row, int column, string value)
            {
                int line = GetTableLines(table)[row - 1];
                string[] cells = _lines[line].Split('\t');
                cells[column - 1] = (value ?? string.Empty).Replace('\t', ' ');
                _lines[line] = string.Join("\t", cells);
            }

            /// <summary>
            /// Номера строк текста, образующих таблицу: таблица — подряд идущие строки с табуляциями.
            /// </summary>
            private List<int> GetTableLines(int table)
            {
                var tables = new List<List<int>>();
                for (int i = 0; i < _lines.Count; i++)
                {
                    if (!_lines[i].Contains('\t'))
                        continue;
                    if (i == 0 || !_lines[i - 1].Contains('\t'))
                        tables.Add(new List<int>());
                    tables.Last().Add(i);
                }
                return tables[table - 1];
            }

            public string Save()
            {
                string path = ReportFiles.GetResultPath(_fileName ?? _templatePath, Path.GetExtension(_templatePath));
                File.WriteAllLines(path, _lines, Encoding.UTF8);
                return path;
            }
        }
    }
}
