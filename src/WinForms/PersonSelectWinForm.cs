/*
 * Lets the user pick a person from a grid of number, name, address and INN, loaded in full through
 * PersonViewDAO inside its own unit of work.
 */
using System.Collections.Generic;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Payment.WinForms;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Выбор лица, чьи аттракционы, временная регистрация или ТО для других инспекций открываются.
    /// </summary>
    public class PersonSelectWinForm : RecordSelectForm<PersonView>
    {
        public PersonSelectWinForm() : base("Выбор лица", false)
        {
            // nameof ties each column to a PersonView property, so a rename is checked by the
            // compiler.
            AddColumn("Номер", nameof(PersonView.Number));
            AddColumn("Наименование (ФИО)", nameof(PersonView.Name));
            AddColumn("Адрес", nameof(PersonView.Address));
            AddColumn("ИНН", nameof(PersonView.Inn));
        }

        protected override List<PersonView> LoadRecords()
        {
            // The unit of work is disposed as soon as GetAll has returned its list.
            using (var unitOfWork = new UnitOfWork())
            {
                return new PersonViewDAO(unitOfWork).GetAll();
            }
        }
    }
}
