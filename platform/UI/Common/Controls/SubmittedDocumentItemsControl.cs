/*
 * Builds in code a WPF list of the submitted documents of the model in DataContext, each with its
 * type, number, issuer, issue date and scanned copies. The outer ItemsControl binds to
 * SubmittedDocumentCollection, and each row is made from a FrameworkElementFactory template whose
 * DataContext is a DocumentViewModel<SubmittedDocument>: Model holds the document fields and
 * Images.Images holds the copies. Click handlers get their target from the sender's DataContext.
 * AddCopy and RemoveCopy change the copy list directly, while DeleteDocument passes the row to the
 * collection held by the outer list.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using Microsoft.Win32;

namespace IS.DaldeNia.UI.Common.Controls
{
    /// <summary>
    /// Список представленных документов операции (WPF, в ElementHost формы): показывает
    /// SubmittedDocumentCollection модели представления, заданной в DataContext, — вид, номер, кем
    /// и когда выдан каждый документ и его копии; документы и копии добавляются и удаляются.
    /// </summary>
    public class SubmittedDocumentItemsControl : UserControl
    {
        /// <summary>
        /// Kept as a field because DeleteDocument reads its ItemsSource to reach the document
        /// collection.
        /// </summary>
        private readonly ItemsControl items = new ItemsControl();

        /// <summary>
        /// Конструктор.
        /// </summary>
        public SubmittedDocumentItemsControl()
        {
            items.ItemTemplate = CreateDocumentTemplate();
            // No Source is set, so the path is resolved against the control's inherited
            // DataContext.
            items.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("SubmittedDocumentCollection"));
            var add = new Button { Content = "Добавить документ", HorizontalAlignment = HorizontalAlignment.Left, Margin = new Thickness(2) };
            // The button sits outside the item rows, so it binds through the control's DataContext
            // rather than a row.
            add.SetBinding(ButtonBase.CommandProperty, new Binding("SubmittedDocumentCollection.AddDocumentCommand"));
            var panel = new StackPanel();
            panel.Children.Add(items);
            panel.Children.Add(add);
            // Документы формы только для просмотра не меняются.
            var readOnly = new DataTrigger { Binding = new Binding("SubmittedDocumentCollection.IsReadOnly"), Value = true };
            readOnly.Setters.Add(new Setter(IsEnabledProperty, false));
            // The trigger disables the whole panel, and the disabled state passes down to the add
            // button and to every editor and button in the rows.
            panel.Style = new Style(typeof(StackPanel)) { Triggers = { readOnly } };
            Content = new ScrollViewer { Content = panel, VerticalScrollBarVisibility = ScrollBarVisibility.Auto };
        }

        /// <summary>
        /// Instance method, unlike the other builders, because the delete button's handler needs
        /// the items field.
        /// </summary>
        private DataTemplate CreateDocumentTemplate()
        {
            var row = Horizontal();
            // Вид выбирается из справочника или вводится; печатается его название.
            var type = new FrameworkElementFactory(typeof(ComboBox));
            type.SetValue(ComboBox.IsEditableProperty, true);
            type.SetValue(WidthProperty, 170.0);
            type.SetValue(ItemsControl.DisplayMemberPathProperty, "Name");
            // FindAncestor starts at the ComboBox's parent, so the nearest ItemsControl is the
            // outer list, whose source collection supplies Types.
            type.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("ItemsSource.Types")
            {
                RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(ItemsControl), 1)
            });
            // A choice from the list sets the type object, while typed free text goes to the type
            // name, so a type missing from the list can still be entered.
            type.SetBinding(Selector.SelectedItemProperty, new Binding("Model.SubmittedDocumentType"));
            type.SetBinding(ComboBox.TextProperty, Edited("Model.SubmittedDocumentTypeName"));
            row.AppendChild(type);
            row.AppendChild(Caption("№"));
            row.AppendChild(Editor(typeof(TextBox), TextBox.TextProperty, "Model.Number", 90));
            row.AppendChild(Caption("выдан"));
            row.AppendChild(Editor(typeof(TextBox), TextBox.TextProperty, "Model.Issued", 150));
            row.AppendChild(Editor(typeof(DatePicker), DatePicker.SelectedDateProperty, "Model.IssueDate", 110));
            var copies = new FrameworkElementFactory(typeof(ItemsControl));
            // The copies of one document are laid out in a row inside the document's own row.
            copies.SetValue(ItemsControl.ItemsPanelProperty, new ItemsPanelTemplate(Horizontal()));
            copies.SetValue(ItemsControl.ItemTemplateProperty, CreateCopyTemplate());
            copies.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("Images.Images"));
            row.AppendChild(copies);
            // The sender's DataContext here is the row's view model, which AddCopy and
            // DeleteDocument cast to DocumentViewModel<SubmittedDocument>.
            row.AppendChild(Command("Копия…", AddCopy));
            row.AppendChild(Command("Удалить", DeleteDocument));
            return new DataTemplate { VisualTree = row };
        }

        /// <summary>
        /// Копия документа: уменьшенное изображение и кнопка её удаления.
        /// </summary>
        private static DataTemplate CreateCopyTemplate()
        {
            var copy = Horizontal();
            var image = new FrameworkElementFactory(typeof(Image));
            image.SetValue(HeightProperty, 40.0);
            image.SetBinding(Image.SourceProperty, new Binding("Image"));
            copy.AppendChild(image);
            var remove = Command("×", RemoveCopy);
            // From the × button the nearest ItemsControl ancestor is the copies list, so Tag holds
            // that document's Images.Images and RemoveCopy needs no other reference to it.
            remove.SetBinding(TagProperty, new Binding("ItemsSource")
            {
                RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(ItemsControl), 1)
            });
            copy.AppendChild(remove);
            return new DataTemplate { VisualTree = copy };
        }

        private static FrameworkElementFactory Horizontal()
        {
            var panel = new FrameworkElementFactory(typeof(StackPanel));
            panel.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            panel.SetValue(MarginProperty, new Thickness(2));
            return panel;
        }

        private static FrameworkElementFactory Caption(string text)
        {
            var caption = new FrameworkElementFactory(typeof(TextBlock));
            caption.SetValue(TextBlock.TextProperty, text);
            caption.SetValue(MarginProperty, new Thickness(4, 0, 2, 0));
            caption.SetValue(VerticalAlignmentProperty, VerticalAlignment.Center);
            return caption;
        }

        private static FrameworkElementFactory Editor(Type type, DependencyProperty property, string path, double width)
        {
            var editor = new FrameworkElementFactory(type);
            editor.SetValue(WidthProperty, width);
            editor.SetBinding(property, Edited(path));
            return editor;
        }

        /// <summary>
        /// Значение записывается в документ при каждом изменении: форма сохраняет, не забирая
        /// фокус у списка.
        /// </summary>
        private static Binding Edited(string path)
        {
            // Used for every editor, the type name included.
            return new Binding(path) { Mode = BindingMode.TwoWay, UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged };
        }

        private static FrameworkElementFactory Command(string text, RoutedEventHandler click)
        {
            var button = new FrameworkElementFactory(typeof(Button));
            button.SetValue(ContentControl.ContentProperty, text);
            button.SetValue(MarginProperty, new Thickness(2, 0, 0, 0));
            button.AddHandler(ButtonBase.ClickEvent, click);
            return button;
        }

        /// <summary>
        /// Добавляет к документу копии из выбранных файлов (по странице на файл).
        /// </summary>
        private static void AddCopy(object sender, RoutedEventArgs e)
        {
            var images = ((DocumentViewModel<SubmittedDocument>)((FrameworkElement)sender).DataContext).Images.Images;
            // Several files can be chosen in one dialog; the filter offers only .JPG files.
            var dialog = new OpenFileDialog { Multiselect = true, Filter = "Image Files(*.JPG)|*.JPG" };
            // ShowDialog returns bool?, and only true means the user confirmed the choice.
            if (dialog.ShowDialog() == true)
            {
                foreach (var file in dialog.FileNames)
                {
                    // The page number is read after each Add, so with 2 copies already present
                    // three new files get 3, 4 and 5. If a file cannot be read, ReadAllBytes
                    // throws, and the files added before it stay in the list.
                    images.Add(new Photocopy(File.ReadAllBytes(file), Path.GetFileName(file), images.Count + 1, 1, Current.Inspectorate_Id, "JPG", null, null));
                }
            }
        }

        private static void RemoveCopy(object sender, RoutedEventArgs e)
        {
            // The button's DataContext is the copy itself, and Tag is the list that holds it.
            var button = (FrameworkElement)sender;
            ((IList)button.Tag).Remove(button.DataContext);
        }

        /// <summary>
        /// The collection itself does the deletion, and the row is passed in as its view model.
        /// </summary>
        private void DeleteDocument(object sender, RoutedEventArgs e)
        {
            ((DocumentObservableCollection<SubmittedDocument>)items.ItemsSource).DeleteDocument(
                (DocumentViewModel<SubmittedDocument>)((FrameworkElement)sender).DataContext);
        }
    }
}
