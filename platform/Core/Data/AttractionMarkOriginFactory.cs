/*
 * Links an attraction mark to a manufacturer and flags whether that pairing is the default.
 * Fullname yields null when no factory is loaded.
 */
using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Изготовитель марки аттракциона.
    /// </summary>
    public class AttractionMarkOriginFactory : DomainObject
    {
        public AttractionMarkOriginFactory()
        {
        }

        /// <summary>
        /// Sets only the navigation properties and IsDefault; this constructor does not fill the
        /// two _Id fields.
        /// </summary>
        public AttractionMarkOriginFactory(bool isDefault, AttractionMark attractionMark, AttractionOriginFactory attractionOriginFactory)
        {
            IsDefault = isDefault;
            AttractionMark = attractionMark;
            AttractionOriginFactory = attractionOriginFactory;
        }

        public long? AttractionMark_Id { get; set; }

        public AttractionMark AttractionMark { get; set; }

        public long? AttractionOriginFactory_Id { get; set; }

        public AttractionOriginFactory AttractionOriginFactory { get; set; }

        public bool IsDefault { get; set; }

        /// <summary>
        /// Название завода для выпадающего списка
        /// </summary>
        public string Fullname => AttractionOriginFactory?.Name;
    }
}
