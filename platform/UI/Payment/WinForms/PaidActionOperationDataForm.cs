/*
 * Lists the paid actions of an operation passed as the filter, with no Add button. On each load it
 * rebuilds a dictionary of type names, which the computed "Услуга" column reads from.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.UI.Payment.WinForms
{
    /// <summary>
    /// Платные услуги операции: properties[0] — операция (Operation).
    /// </summary>
    public class PaidActionOperationDataForm : RecordSelectForm<PaidAction>
    {
        /// <summary>
        /// Maps type Id to name. It is replaced on every load; until the first load it is empty.
        /// </summary>
        private Dictionary<long, string> _typeNames = new Dictionary<long, string>();

        public PaidActionOperationDataForm() : base("Платные услуги", false)
        {
            // Shows null when the action has no type Id or the Id is not in the dictionary.
            AddColumn("Услуга", x => x.PaidActionType_Id.HasValue && _typeNames.TryGetValue(x.PaidActionType_Id.Value, out string name) ? name : null);
            AddColumn("КБК", nameof(PaidAction.KBK));
            AddColumn("Цена", nameof(PaidAction.Price), "N2");
        }

        protected override List<PaidAction> LoadRecords()
        {
            using (var unitOfWork = new UnitOfWork())
            {
                // ToDictionary throws if two types share an Id.
                _typeNames = new PaidActionTypeDAO(unitOfWork).GetAll().ToDictionary(x => x.Id, x => x.Name);
            }
            // A filter that is not an Operation yields an empty list. The actions come from the
            // operation's own collection, not from this unit of work.
            return (Filter as Operation)?.PaidAction.ToList() ?? new List<PaidAction>();
        }
    }
}
