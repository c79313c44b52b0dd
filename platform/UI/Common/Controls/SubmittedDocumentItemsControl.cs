using System.Windows.Controls;
using System.Windows.Data;

namespace IS.DaldeNia.UI.Common.Controls
{
    /// <summary>
    /// Список представленных документов операции (WPF, в ElementHost формы): показывает
    /// SubmittedDocumentCollection модели представления, заданной в DataContext.
    /// </summary>
    public class SubmittedDocumentItemsControl : UserControl
    {
        /// <summary>
        /// Конструктор.
        /// </summary>
        public SubmittedDocumentItemsControl()
        {
            var items = new ItemsControl();
            items.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("SubmittedDocumentCollection"));
            Content = new ScrollViewer { Content = items, VerticalScrollBarVisibility = ScrollBarVisibility.Auto };
        }
    }
}
