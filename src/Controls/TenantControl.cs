/*
 * Fixes DictionaryControl's type arguments to Tenant, TenantDataWinForm and TenantDAO, inheriting
 * all of its behaviour.
 */
namespace IS.DaldeNia.UI.Attraction.Controls
{
    using Common.WinControls;
    using Core.Data;
    using DAL.Attraction;
    using WinForms;

    public class TenantControl : DictionaryControl<Tenant, TenantDataWinForm, TenantDAO>
    {
        public TenantControl()
            : base()
        {
        }
    }
}
