using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Документ списка документов операции: сам документ и его копии.
    /// </summary>
    public class DocumentViewModel<T> where T : DomainObject
    {
        public DocumentViewModel(T model, ImageControlViewModel images)
        {
            Model = model;
            Images = images;
        }

        public T Model { get; private set; }

        /// <summary>
        /// Копии документа
        /// </summary>
        public ImageControlViewModel Images { get; private set; }
    }

    /// <summary>
    /// Документы операции (с копиями) для редактирования в форме: добавление и удаление
    /// документа меняет коллекцию документов операции; копии записываются методом TotalSave
    /// после сохранения операции.
    /// </summary>
    public class DocumentObservableCollection<T> : ObservableCollection<DocumentViewModel<T>> where T : DomainObject, new()
    {
        private readonly ICollection<T> _documents;
        private readonly AbstractDAO<T> _dao;

        /// <summary>
        /// documents — документы операции; dao — DAO документов в единице работы операции;
        /// types — виды документов для выбора
        /// </summary>
        public DocumentObservableCollection(ICollection<T> documents, AbstractDAO<T> dao, IList types, bool isReadOnly)
        {
            _documents = documents;
            _dao = dao;
            Types = types;
            IsReadOnly = isReadOnly;
            foreach (var document in documents)
            {
                Add(CreateItem(document));
            }
        }

        /// <summary>
        /// Виды документов
        /// </summary>
        public IList Types { get; private set; }

        public bool IsReadOnly { get; private set; }

        public ICommand AddDocumentCommand
        {
            get { return new RelayCommand(AddDocument, () => !IsReadOnly); }
        }

        /// <summary>
        /// Добавляет пустой документ
        /// </summary>
        public void AddDocument()
        {
            var document = new T();
            _documents.Add(document);
            Add(CreateItem(document));
        }

        /// <summary>
        /// Убирает документ из операции; сохранённый документ удаляется при сохранении операции
        /// </summary>
        public void DeleteDocument(DocumentViewModel<T> item)
        {
            _documents.Remove(item.Model);
            if (item.Model.Id != 0)
            {
                _dao._unitOfWork.DbSet<T>().Remove(item.Model);
            }
            Remove(item);
        }

        /// <summary>
        /// Все копии всех документов
        /// </summary>
        public List<Photocopy> TotalGetImages()
        {
            return this.SelectMany(x => x.Images.Images).ToList();
        }

        /// <summary>
        /// Забывает убранные копии всех документов (при отмене изменений)
        /// </summary>
        public void TotalClearListImagesForDelete()
        {
            foreach (var item in this)
            {
                item.Images.ClearListImagesForDelete();
            }
        }

        /// <summary>
        /// Записывает копии всех документов; документы к этому времени сохранены вместе с операцией
        /// </summary>
        public void TotalSave()
        {
            foreach (var item in this)
            {
                item.Images.CurrentObjectId = item.Model.Id;
                item.Images.SaveImages();
            }
        }

        private DocumentViewModel<T> CreateItem(T document)
        {
            return new DocumentViewModel<T>(document,
                new ImageControlViewModel(typeof(T).Name, document.Id, IsReadOnly, _dao._unitOfWork));
        }
    }
}
