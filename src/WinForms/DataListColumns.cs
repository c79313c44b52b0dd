using DevExpress.XtraGrid.Columns;
using IS.DaldeNia.UI.Common.WinControls;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Колонки таблиц списков.
    /// </summary>
    internal static class DataListColumns
    {
        /// <summary>
        /// Добавляет в таблицу списка колонку свойства fieldName с подписью caption
        /// </summary>
        public static void AddColumn(this DataListControl list, string caption, string fieldName)
        {
            var columns = list.GridView.Columns;
            columns.Add(new GridColumn { Caption = caption, FieldName = fieldName, Name = "col" + fieldName, Visible = true, VisibleIndex = columns.Count });
        }
    }
}
