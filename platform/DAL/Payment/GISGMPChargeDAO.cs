/*
 * Lists the charges entered by the user, each with the number of paid actions tied to it.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Payment
{
    /// <summary>
    /// Начисления ГИС ГМП, внесённые пользователем.
    /// </summary>
    public class GISGMPChargeDAO : AbstractDAO<GISGMPCharge>
    {
        public GISGMPChargeDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Начисления лица (всех лиц при personId = null) с числом оплаченных по ним услуг,
        /// новые первыми
        /// </summary>
        public List<GISGMPChargeView> GetChargeViews(long? personId)
        {
            // Because the set is used inside the projection, the count is part of the same query
            // rather than a separate load of all paid actions.
            var paidActions = _unitOfWork.DbSet<PaidAction>();
            // A null personId removes the filter. Charges with the same BillDate are ordered by Id
            // descending, so Id 7 comes before Id 5.
            return Query.Where(x => personId == null || x.Person_Id == personId)
                .Select(x => new GISGMPChargeView
                {
                    Id = x.Id,
                    Person_Id = x.Person_Id,
                    SupplierBillId = x.SupplierBillId,
                    BillDate = x.BillDate,
                    Amount = x.Amount,
                    KBK = x.KBK,
                    Payer = x.Payer,
                    PaidActionCount = paidActions.Count(p => p.GISGMPCharge_Id == x.Id)
                })
                .OrderByDescending(x => x.BillDate).ThenByDescending(x => x.Id).ToList();
        }
    }
}
