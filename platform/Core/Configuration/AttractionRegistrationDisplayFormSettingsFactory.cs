using System.Configuration;
using System.Linq;

namespace IS.DaldeNia.Core.Configuration
{
    /// <summary>
    /// Настройки вида печатного свидетельства о регистрации аттракциона для региона. Каждая
    /// настройка включена в регионах, коды которых перечислены через запятую в настройке
    /// программы с её именем (например, InspectorateCutName = "86,89").
    /// </summary>
    public class AttractionRegistrationDisplayFormSettingsFactory
    {
        private readonly string _regionCode;

        public AttractionRegistrationDisplayFormSettingsFactory(string regionCode)
        {
            _regionCode = regionCode;
        }

        public BaseAttractionRegistrationFormDisplaySettings GetDisplayFormSettings()
        {
            var settings = new BaseAttractionRegistrationFormDisplaySettings();
            settings.InspectorateCutName.IsUsed = IsUsedInRegion(nameof(settings.InspectorateCutName));
            settings.AddressOwnerAsPlaceAttr.IsUsed = IsUsedInRegion(nameof(settings.AddressOwnerAsPlaceAttr));
            return settings;
        }

        private bool IsUsedInRegion(string settingName)
        {
            return (ConfigurationManager.AppSettings[settingName] ?? string.Empty)
                .Split(',')
                .Select(x => x.Trim())
                .Contains(_regionCode);
        }
    }
}
