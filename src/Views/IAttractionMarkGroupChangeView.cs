/*
 * Form for AttractionMarkGroup that declares its own parameterless Execute returning a nullable
 * long.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Attraction.Views
{
    public interface IAttractionMarkGroupChangeView : IExecutableForm<AttractionMarkGroup>
    {
        long? Execute();
    }
}
