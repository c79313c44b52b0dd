using System;
using System.IO;
using Microsoft.Office.Interop.Excel;

namespace IS.DaldeNia.UI.Common
{
    /// <summary>
    /// Заполнение отчётов Excel по шаблонам: открытие шаблона, запись ячеек и сохранение результата
    /// в папку отчётов (<see cref="ClientOptionManager.ReportFolder"/>).
    /// </summary>
    public static class ExcelHelper
    {
        /// <summary>
        /// Программа работает как служба, без пользователя: ошибки не показываются, а передаются вызывающему.
        /// </summary>
        public static bool IsService { get; set; }

        /// <summary>
        /// Запускает Excel.
        /// </summary>
        public static object OpenWorkbook()
        {
            return new Application();
        }

        /// <summary>
        /// Открывает книгу по шаблону из папки шаблонов программы. Если шаблон не удалось загрузить при печати
        /// через Open Office (вид шаблонов "2"), возвращает null.
        /// </summary>
        public static object GetXlc(string templateName, ref object excel, bool readOnly = false)
        {
            string path = ReportFiles.GetTemplatePath(templateName);
            if (!File.Exists(path) && ClientOptionManager.TemplatesType == "2")
                return null;
            if (excel == null)
                excel = OpenWorkbook();
            return ((Application)excel).Workbooks.Open(path, readOnly);
        }

        public static object GetSheet(object workBook, int index)
        {
            return ((Workbook)workBook).Worksheets[index];
        }

        public static void SetCell(object workSheet, int row, int column, object value)
        {
            ((Worksheet)workSheet).Cells[row, column].Value2 = value;
        }

        /// <summary>
        /// Записывает массив значений в прямоугольник от (row1, column1) до (row2, column2).
        /// </summary>
        public static void SetCellValues(object workSheet, int row1, int column1, int row2, int column2, object[,] values)
        {
            GetRange(workSheet, row1, column1, row2, column2).Value2 = values;
        }

        /// <summary>
        /// Оформляет прямоугольник как таблицу: рамки у ячеек, при необходимости жирный шрифт.
        /// </summary>
        public static void MakeTableAtRange(object workSheet, int row1, int column1, int row2, int column2, bool bold = false, bool borders = true)
        {
            Range range = GetRange(workSheet, row1, column1, row2, column2);
            range.Font.Bold = bold;
            if (borders)
                range.Borders.LineStyle = XlLineStyle.xlContinuous;
        }

        /// <summary>
        /// Объединяет ячейки столбца от строки row1 до строки row2.
        /// </summary>
        public static void MergeColumnAutoSize(object workSheet, int column, int row1, int row2)
        {
            GetRange(workSheet, row1, column, row2, column).Merge();
        }

        /// <summary>
        /// Объединяет ячейки от (column1, row1) до (column2, row2).
        /// </summary>
        public static void MergeCells(object workSheet, int column1, int row1, int column2, int row2)
        {
            GetRange(workSheet, row1, column1, row2, column2).Merge();
        }

        public static void SelectCell(object workSheet, int row, int column)
        {
            ((Worksheet)workSheet).Cells[row, column].Select();
        }

        /// <summary>
        /// Сохраняет книгу в папку отчётов под именем шаблона с датой и временем и закрывает Excel.
        /// </summary>
        /// <param name="format">Расширение файла результата; без него — расширение шаблона.</param>
        /// <param name="fileName">Имя файла результата без расширения; без него — имя шаблона.</param>
        /// <returns>Путь сохранённого файла.</returns>
        public static string ReleaseExcel(object excel, object workBook, string format = null, string fileName = null)
        {
            string path = null;
            var book = workBook as Workbook;
            if (book != null)
            {
                path = ReportFiles.GetResultPath(fileName ?? book.FullName, format ?? Path.GetExtension(book.FullName));
                book.SaveAs(path);
                book.Close();
            }
            (excel as Application)?.Quit();
            return path;
        }

        private static Range GetRange(object workSheet, int row1, int column1, int row2, int column2)
        {
            var sheet = (Worksheet)workSheet;
            return sheet.get_Range(sheet.Cells[row1, column1], sheet.Cells[row2, column2]);
        }
    }
}
