/*
 * Builds PersonView objects from Person rows instead of reading a table of their own. GetById and
 * GetAll both pass a query over persons to Project, which does the copying.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Сведения о лицах, собранные из карточек лиц
    /// </summary>
    public class PersonViewDAO : AbstractDAO<PersonView>
    {
        public PersonViewDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public override PersonView GetById(long id)
        {
            // Null when no person has the id.
            return Project(_unitOfWork.DbSet<Person>().Where(x => x.Id == id)).FirstOrDefault();
        }

        public override List<PersonView> GetAll()
        {
            return Project(_unitOfWork.DbSet<Person>());
        }

        private static List<PersonView> Project(IQueryable<Person> persons)
        {
            // ToList reads the rows first, so the copying runs in memory. IsPhysical is false only
            // for group 2, the juridical person in PersonGroups; groups 1 and 3 and a null group
            // give true.
            return persons.ToList().Select(x => new PersonView
            {
                Id = x.Id,
                Number = x.Number,
                Name = x.Name,
                Address = x.Address,
                ZipCode = x.ZipCode,
                BirthDate = x.BirthDate,
                Inn = x.Inn,
                Ogrn = x.Ogrn,
                Email = x.Email,
                PhoneNumber = x.PhoneNumber,
                PersonGroup_Id = x.PersonGroup_Id,
                IsPhysical = x.PersonGroup_Id != 2,
                IdentityDocument = x.IdentityDocument,
                IdentityDocumentIssued = x.IdentityDocumentIssued,
                IdentityDocumentIssueDate = x.IdentityDocumentIssueDate,
                Inspectorate_Id = x.Inspectorate_Id
            }).ToList();
        }
    }
}
