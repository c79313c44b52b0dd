using IS.DaldeNia.Platform.BLL.Param;

namespace IS.DaldeNia.BLL.Attraction
{
    /// <summary>
    /// Параметры проверки полиса ОСАГО
    /// </summary>
    public class OsagoAttractionParamValidate : BaseParamValidate
    {
        /// <summary>
        /// Полис нестандартного вида (только номер)
        /// </summary>
        public bool IsNotStandardPolicy { get; set; }
    }
}
