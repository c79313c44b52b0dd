namespace IS.DaldeNia.Platform.BLL.Validate
{
    /// <summary>
    /// Право на правку справочника, который может вестись централизованно: региональная настройка
    /// optionId говорит, ведёт ли его только областная инспекция.
    /// </summary>
    public class CentralizationDictionaryValidateRightItem
    {
        public CentralizationDictionaryValidateRightItem(RegionOptionBLL regionOptionBLL, long optionId)
        {
            RegionOptionBLL = regionOptionBLL;
            OptionId = optionId;
        }

        public RegionOptionBLL RegionOptionBLL { get; private set; }

        public long OptionId { get; private set; }
    }
}
