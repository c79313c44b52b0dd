/*
 * Gives the six paid inspection actions the consecutive ids 101 to 106: registration, temporary
 * registration, renewal, duplicate certificate, checkup and ChangeDratDeregistration.
 */
namespace IS.DaldeNia.Core.Data.Consts
{
    /// <summary>
    /// Действия инспекции, за которые взимается плата (PaidActionType.ActionType_Id).
    /// </summary>
    public static class PlatformActionTypeConsts
    {
        public const long RegistrationAttraction = 101;
        public const long TempRegistrationAttraction = 102;
        public const long RenewalRegistrationAttraction = 103;
        public const long IssueDuplicateSvrAttraction = 104;
        public const long CheckupAttraction = 105;
        public const long ChangeDratDeregistration = 106;
    }
}
