/*
 * One row of the supervision export: owner details as split address parts (Region, RegionDistrict,
 * City, Street, HouseNumber, ZipCode) beside whole address strings, the attraction's mark, mark
 * group and risk group as id and name pairs, and registration and checkup data. NotMapped keeps
 * Entity Framework from mapping it, so every value comes from the filling query.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data.Domain.Attraction.Views
{
    /// <summary>
    /// Строка отчёта о поднадзорных аттракционах (собирается запросом DAO, не таблица).
    /// </summary>
    [NotMapped]
    public class SupervisionAttractionView : DomainObject
    {
        /// <summary>
        /// Addresperson and FactualAdres are separate address strings; nothing here derives one
        /// from the other or from the split parts.
        /// </summary>
        public string Addresperson { get; set; }

        public long? AttractionMark_Id { get; set; }

        public string AttractionMark { get; set; }

        public long? AttractionMarkGroup_Id { get; set; }

        public string AttractionMarkGroup { get; set; }

        public long? AttractionRiskGroup_Id { get; set; }

        public string AttractionRiskGroup { get; set; }

        public string CheckupSerieNumber { get; set; }

        public string City { get; set; }

        public string Email { get; set; }

        public string FactualAdres { get; set; }

        public string HouseNumber { get; set; }

        public string INN { get; set; }

        public string InstallationPositionAddress { get; set; }

        public string InstallationPositionName { get; set; }

        public string IssuedDrat { get; set; }

        public string Kpp { get; set; }

        /// <summary>
        /// LastDateEdit and LastDateEditPerson are separate nullable timestamps, one beside the
        /// other.
        /// </summary>
        public DateTime? LastDateEdit { get; set; }

        public DateTime? LastDateEditPerson { get; set; }

        public DateTime? NextCheckupDate { get; set; }

        public string OGRN { get; set; }

        public string OwnerName { get; set; }

        public string PersonGroupName { get; set; }

        public string PhoneNumber { get; set; }

        public string Region { get; set; }

        public string RegionDistrict { get; set; }

        public DateTime? RegistrationDate { get; set; }

        public string RegistrationPlace { get; set; }

        public string Street { get; set; }

        /// <summary>
        /// These sit beside CheckupSerieNumber and NextCheckupDate as separate fields, each set
        /// only by the query.
        /// </summary>
        public DateTime? TechnicalCheckupEndDate { get; set; }

        public string TechnicalCheckupSerieNumber { get; set; }

        public string ZipCode { get; set; }
    }
}
