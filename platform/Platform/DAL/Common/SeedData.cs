using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>
    /// Начальные данные новой базы: файл SeedData.xml рядом со сборкой платформы.
    /// Каждый элемент файла — строка таблицы: имя элемента — сущность, атрибуты — её свойства.
    /// </summary>
    public static class SeedData
    {
        public const string FileName = "SeedData.xml";

        /// <summary>
        /// Добавляет строки файла в базу и сохраняет их.
        /// </summary>
        public static void Load(UnitOfWork unitOfWork)
        {
            var path = Path.Combine(Path.GetDirectoryName(typeof(SeedData).Assembly.Location), FileName);
            var entityTypes = UnitOfWork.EntityTypes.ToDictionary(t => t.Name);
            foreach (var element in XDocument.Load(path).Root.Elements())
            {
                var type = entityTypes[element.Name.LocalName];
                var entity = Activator.CreateInstance(type);
                foreach (var attribute in element.Attributes())
                {
                    var property = type.GetProperty(attribute.Name.LocalName);
                    var valueType = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    property.SetValue(entity, Convert.ChangeType(attribute.Value, valueType, CultureInfo.InvariantCulture));
                }
                unitOfWork.Add(entity);
            }
            unitOfWork.SaveChanges();
        }
    }
}
