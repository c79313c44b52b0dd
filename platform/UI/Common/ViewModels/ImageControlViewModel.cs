using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using Microsoft.EntityFrameworkCore;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Копии (сканы, фотографии) одной записи: загружаются по таблице и Id записи, меняются в
    /// списке Images и записываются в базу методом SaveImages.
    /// </summary>
    public class ImageControlViewModel
    {
        private readonly UnitOfWork _context;
        private readonly string _tableName;
        private List<Photocopy> _saved;

        /// <summary>
        /// Копии записи objectId таблицы tableName
        /// </summary>
        public ImageControlViewModel(string tableName, long objectId, bool isReadOnly) : this(tableName, objectId, isReadOnly, null)
        {
        }

        /// <summary>
        /// Копии записи objectId таблицы tableName в единице работы context (null — своя)
        /// </summary>
        public ImageControlViewModel(string tableName, long objectId, bool isReadOnly, UnitOfWork context)
        {
            _context = context ?? new UnitOfWork();
            _tableName = tableName;
            CurrentObjectId = objectId;
            IsReadOnly = isReadOnly;
            _saved = _context.DbSet<Photocopy>()
                .Where(x => x.TableName == tableName && x.Object_Id == objectId)
                .OrderBy(x => x.PageNumber)
                .ToList();
            Images = new ObservableCollection<Photocopy>(_saved);
        }

        /// <summary>
        /// Копии не ведутся: список пуст и не сохраняется
        /// </summary>
        public ImageControlViewModel(bool isReadOnly)
        {
            IsReadOnly = isReadOnly;
            _saved = new List<Photocopy>();
            Images = new ObservableCollection<Photocopy>();
        }

        /// <summary>
        /// Копии записи
        /// </summary>
        public ObservableCollection<Photocopy> Images { get; private set; }

        public bool HasImages
        {
            get { return Images.Count > 0; }
        }

        public bool IsReadOnly { get; private set; }

        /// <summary>
        /// Id записи, к которой относятся копии; у новой записи задаётся после её сохранения
        /// </summary>
        public long CurrentObjectId { get; set; }

        /// <summary>
        /// Записывает копии: новые добавляет, все привязывает к записи CurrentObjectId, убранные
        /// из списка удаляет
        /// </summary>
        public void SaveImages()
        {
            if (_tableName == null)
            {
                return;
            }
            foreach (var image in Images)
            {
                image.TableName = _tableName;
                image.Object_Id = CurrentObjectId;
                if (_context.Entry(image).State == EntityState.Detached)
                {
                    _context.DbSet<Photocopy>().Add(image);
                }
            }
            foreach (var image in _saved.Where(x => !Images.Contains(x) && _context.Entry(x).State != EntityState.Detached))
            {
                _context.DbSet<Photocopy>().Remove(image);
            }
            _context.SaveChanges();
            _saved = Images.ToList();
        }

        /// <summary>
        /// Забывает убранные из списка копии: при следующем сохранении они не удаляются
        /// </summary>
        public void ClearListImagesForDelete()
        {
            _saved = Images.ToList();
        }
    }
}
