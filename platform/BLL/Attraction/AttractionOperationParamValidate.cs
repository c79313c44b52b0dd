using IS.DaldeNia.Platform.BLL.Param;

namespace IS.DaldeNia.BLL.Attraction
{
    /// <summary>
    /// Параметры проверки операции регистрации
    /// </summary>
    public class AttractionOperationParamValidate : BaseParamValidate
    {
        /// <summary>
        /// Свидетельство вносится вручную (серия и номер), а не выдаётся бланк
        /// </summary>
        public bool IsCustomSvrActive { get; set; }
    }
}
