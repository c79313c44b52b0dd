using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using Microsoft.EntityFrameworkCore;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Бланк строгой отчётности одного вида, выдаваемый по операции. Пока выдача включена
    /// (HasSpecialDocument), за операцией закреплён первый свободный бланк этого вида из пачек
    /// инспекции пользователя; если свободных бланков нет, выдача не включается. Выключение
    /// возвращает бланк в свободные. Закрепление сохраняется вместе с операцией.
    /// </summary>
    public class SpecialDocumentViewModel : INotifyPropertyChanged
    {
        private readonly UnitOfWork _context;
        private readonly Operation _operation;
        private readonly long _specialDocumentType_Id;
        private SpecialDocument _specialDocument;
        private bool _hasSpecialDocument;
        private bool _isEnabled;

        /// <summary>
        /// Бланк вида specialDocumentType_Id для операции operation (в единице работы context).
        /// specialDocument — уже выбранный бланк; isEnabled — пользователь может отказаться от
        /// выдачи или выбрать другой бланк; loadIssued — показать бланк, уже выданный по операции.
        /// </summary>
        public SpecialDocumentViewModel(UnitOfWork context, Operation operation, long specialDocumentType_Id,
            SpecialDocument specialDocument, bool isEnabled, bool loadIssued)
        {
            _context = context;
            _operation = operation;
            _specialDocumentType_Id = specialDocumentType_Id;
            _isEnabled = isEnabled;
            _specialDocument = specialDocument;
            if (_specialDocument == null && loadIssued && operation.Id != 0)
            {
                _specialDocument = Documents().FirstOrDefault(x => x.Operation_Id == operation.Id);
            }
            _hasSpecialDocument = _specialDocument != null;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Выдача бланка включена или выключена: плата за операцию могла измениться
        /// </summary>
        public event Action PaidActionChanged;

        /// <summary>
        /// Бланк, закреплённый за операцией
        /// </summary>
        public SpecialDocument SpecialDocument
        {
            get { return _specialDocument; }
            private set
            {
                _specialDocument = value;
                OnPropertyChanged(nameof(SpecialDocument));
            }
        }

        /// <summary>
        /// По операции выдаётся бланк
        /// </summary>
        public bool HasSpecialDocument
        {
            get { return _hasSpecialDocument; }
            set
            {
                if (_hasSpecialDocument == value)
                {
                    return;
                }
                _hasSpecialDocument = value;
                if (value)
                {
                    TakeFreeDocument();
                    _hasSpecialDocument = SpecialDocument != null;
                }
                else
                {
                    ReleaseDocument();
                }
                OnPropertyChanged(nameof(HasSpecialDocument));
                PaidActionChanged?.Invoke();
            }
        }

        /// <summary>
        /// Пользователь может отказаться от выдачи бланка или выбрать другой
        /// </summary>
        public bool IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                _isEnabled = value;
                OnPropertyChanged(nameof(IsEnabled));
            }
        }

        /// <summary>
        /// Заменить бланк следующим свободным (например, испорченный при печати)
        /// </summary>
        public ICommand RefreshCommand
        {
            get { return new RelayCommand(TakeNextDocument, () => IsEnabled && HasSpecialDocument); }
        }

        /// <summary>
        /// Отказаться от выдачи бланка
        /// </summary>
        public ICommand DeleteCommand
        {
            get { return new RelayCommand(() => HasSpecialDocument = false, () => IsEnabled); }
        }

        private IQueryable<SpecialDocument> Documents()
        {
            return _context.DbSet<SpecialDocument>()
                .Include(x => x.SpecialDocumentBlock)
                .Where(x => x.SpecialDocumentBlock.SpecialDocumentType_Id == _specialDocumentType_Id);
        }

        private void TakeFreeDocument()
        {
            var document = Documents()
                .Where(x => x.Operation_Id == null && x.SpecialDocumentBlock.Inspectorate_Id == Current.Inspectorate_Id)
                .OrderBy(x => x.SpecialDocumentBlock.Serie)
                .ThenBy(x => x.Number)
                .AsEnumerable()
                .FirstOrDefault(x => x.Operation == null && x != _specialDocument);
            if (document != null)
            {
                document.Operation = _operation;
                SpecialDocument = document;
            }
        }

        private void ReleaseDocument()
        {
            if (SpecialDocument != null)
            {
                SpecialDocument.Operation = null;
                SpecialDocument.Operation_Id = null;
                SpecialDocument = null;
            }
        }

        private void TakeNextDocument()
        {
            var current = SpecialDocument;
            TakeFreeDocument();
            if (current != null && SpecialDocument != current)
            {
                current.Operation = null;
                current.Operation_Id = null;
            }
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
