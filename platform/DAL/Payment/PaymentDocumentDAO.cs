using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Payment
{
    /// <summary>
    /// Платёжные документы лиц.
    /// </summary>
    public class PaymentDocumentDAO : AbstractDAO<PaymentDocument>
    {
        public PaymentDocumentDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Платёжные документы лица (всех лиц при personId = null) с суммой оплаченных ими услуг,
        /// новые первыми
        /// </summary>
        public List<PersonPaymentView> GetPersonPaymentViews(long? personId)
        {
            return Views(Query.Where(x => personId == null || x.Person_Id == personId))
                .OrderByDescending(x => x.PaymentDate).ThenByDescending(x => x.Id).ToList();
        }

        public PersonPaymentView GetPersonPaymentView(long id)
        {
            return Views(Query.Where(x => x.Id == id)).FirstOrDefault();
        }

        private IQueryable<PersonPaymentView> Views(IQueryable<PaymentDocument> documents)
        {
            var paidActions = _unitOfWork.DbSet<PaidAction>();
            return documents.Select(x => new PersonPaymentView
            {
                Id = x.Id,
                Person_Id = x.Person_Id,
                Number = x.Number,
                PaymentDate = x.PaymentDate,
                Amount = x.Amount,
                Payer = x.Payer,
                UsedAmount = paidActions.Where(p => p.PaymentDocument_Id == x.Id).Sum(p => p.Price) ?? 0
            });
        }
    }
}
