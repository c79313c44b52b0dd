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
            return Views(Query.Where(x => personId == null || x.Person_Id == personId)
                .OrderByDescending(x => x.PaymentDate).ThenByDescending(x => x.Id));
        }

        public PersonPaymentView GetPersonPaymentView(long id)
        {
            return Views(Query.Where(x => x.Id == id)).FirstOrDefault();
        }

        /// <summary>
        /// Строки документов с суммой их услуг; суммы складываются после чтения, так как SQLite
        /// не суммирует decimal
        /// </summary>
        private List<PersonPaymentView> Views(IQueryable<PaymentDocument> documents)
        {
            List<PersonPaymentView> views = documents.Select(x => new PersonPaymentView
            {
                Id = x.Id,
                Person_Id = x.Person_Id,
                Number = x.Number,
                PaymentDate = x.PaymentDate,
                Amount = x.Amount,
                Payer = x.Payer
            }).ToList();
            List<long?> ids = views.Select(x => (long?)x.Id).ToList();
            var prices = _unitOfWork.DbSet<PaidAction>().Where(p => ids.Contains(p.PaymentDocument_Id))
                .Select(p => new { p.PaymentDocument_Id, p.Price }).ToList()
                .ToLookup(p => p.PaymentDocument_Id.Value, p => p.Price ?? 0);
            views.ForEach(x => x.UsedAmount = prices[x.Id].Sum());
            return views;
        }
    }
}
