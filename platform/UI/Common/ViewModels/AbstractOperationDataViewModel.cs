using System.Linq;
using System.Windows;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Список операций лица: к правилам списка добавляет проверки, которые операции лица
    /// проходят перед созданием и удалением.
    /// </summary>
    public abstract class AbstractOperationDataViewModel<TItem, TEntity, TDAO, TView> : AbstractDataViewModel<TItem, TEntity, TDAO, TView>
        where TItem : DomainObject
        where TEntity : DomainObject, new()
        where TDAO : AbstractDAO<TItem>
        where TView : IDataView<TEntity>
    {
        private readonly PersonView _person;

        protected AbstractOperationDataViewModel(TView view, PersonView person) : base(view)
        {
            _person = person;
        }

        /// <summary>
        /// Нарушения лица: если у его аттракционов есть приостановленная и не возобновлённая
        /// регистрация, пользователь решает, продолжать ли операцию. True — можно продолжать.
        /// </summary>
        protected bool CheckPersonViolations()
        {
            var attractionIds = _context.DbSet<AttractionOperation>()
                .Where(x => x.Person_Id == _person.Id)
                .Select(x => x.Attraction_Id);
            var hasSuspension = _context.DbSet<AttractionSuspension>()
                .Any(x => x.AttractionRenewalOperation_Id == null && attractionIds.Contains(x.Attraction_Id));
            return !hasSuspension
                   || _view.ShowMessage("Регистрация аттракционов лица приостановлена. Продолжить операцию?", "Внимание",
                       MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes;
        }

        /// <summary>
        /// Удаление операции, оплаченной платёжным документом, пользователь подтверждает. True —
        /// операцию можно удалять.
        /// </summary>
        protected bool CheckCanDeletePaymentDocument()
        {
            var isPaid = _context.DbSet<Operation>()
                .Where(x => x.Id == SelectedItem.Id)
                .SelectMany(x => x.PaidAction)
                .Any(x => x.PaymentDocument_Id != null);
            return !isPaid
                   || _view.ShowMessage("Операция оплачена платёжным документом. Удалить операцию?", "Внимание",
                       MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes;
        }

        /// <summary>
        /// Начисление ГИС ГМП chargeId, на которое ссылаются платные действия, удалить нельзя:
        /// пользователь получает сообщение, результат false. Без начисления — true.
        /// </summary>
        protected bool CheckGISGMPChargeReference(long? chargeId)
        {
            if (chargeId == null || !_context.DbSet<PaidAction>().Any(x => x.GISGMPCharge_Id == chargeId))
            {
                return true;
            }
            _view.ShowMessage("По начислению ГИС ГМП оплачены действия. Удаление невозможно.", "Внимание",
                MessageBoxButton.OK, MessageBoxImage.Exclamation);
            return false;
        }
    }

    /// <summary>
    /// Список операций лица, строки которого — сами операции T.
    /// </summary>
    public abstract class AbstractOperationDataViewModel<T, TDAO, TView> : AbstractOperationDataViewModel<T, T, TDAO, TView>
        where T : DomainObject, new()
        where TDAO : AbstractDAO<T>
        where TView : IDataView<T>
    {
        protected AbstractOperationDataViewModel(TView view, PersonView person) : base(view, person)
        {
        }
    }
}
