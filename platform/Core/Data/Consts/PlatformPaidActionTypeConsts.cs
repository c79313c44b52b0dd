/*
 * Lays out 24 paid service ids, 201 to 224, in six consecutive blocks of four: registration,
 * temporary registration and resumption, each as a fee block followed by a tax block, with classes
 * RB-1 to RB-4 in order inside every block.
 */
namespace IS.DaldeNia.Core.Data.Consts
{
    /// <summary>
    /// Виды платных услуг (PaidActionType.Id) за регистрацию аттракциона по классам
    /// потенциального биомеханического риска RB-1 … RB-4: плата и пошлина.
    /// </summary>
    public static class PlatformPaidActionTypeConsts
    {
        /// <summary>
        /// Inside a block the id is the block's first id plus the class minus one: RB-3
        /// registration is 201 + 2 = 203, and its tax 205 + 2 = 207.
        /// </summary>
        public const long AttractionRegistrationRb_1 = 201;
        public const long AttractionRegistrationRb_2 = 202;
        public const long AttractionRegistrationRb_3 = 203;
        public const long AttractionRegistrationRb_4 = 204;
        public const long AttractionRegistrationTaxRb_1 = 205;
        public const long AttractionRegistrationTaxRb_2 = 206;
        public const long AttractionRegistrationTaxRb_3 = 207;
        public const long AttractionRegistrationTaxRb_4 = 208;
        /// <summary>
        /// Temporary registration starts at 209, eight after 201, and its tax block at 213.
        /// </summary>
        public const long TempAttractionRegistrationRb_1 = 209;
        public const long TempAttractionRegistrationRb_2 = 210;
        public const long TempAttractionRegistrationRb_3 = 211;
        public const long TempAttractionRegistrationRb_4 = 212;
        public const long TempAttractionRegistrationTaxRb_1 = 213;
        public const long TempAttractionRegistrationTaxRb_2 = 214;
        public const long TempAttractionRegistrationTaxRb_3 = 215;
        public const long TempAttractionRegistrationTaxRb_4 = 216;
        /// <summary>
        /// Resumption starts at 217 and its tax at 221, so the RB-4 tax, 224, is the last id.
        /// </summary>
        public const long ResumptionAttractionRegistrationRb_1 = 217;
        public const long ResumptionAttractionRegistrationRb_2 = 218;
        public const long ResumptionAttractionRegistrationRb_3 = 219;
        public const long ResumptionAttractionRegistrationRb_4 = 220;
        public const long ResumptionAttractionRegistrationTaxRb_1 = 221;
        public const long ResumptionAttractionRegistrationTaxRb_2 = 222;
        public const long ResumptionAttractionRegistrationTaxRb_3 = 223;
        public const long ResumptionAttractionRegistrationTaxRb_4 = 224;
    }
}
