/*
 * One inspector's right on one table; Current.SignIn loads every row with that inspector's Id into
 * UserRights.
 */
using System;

namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Право пользователя на таблицу.
    /// </summary>
    public class UserRight : DomainObject
    {
        public long? Inspector_Id { get; set; }

        public Inspector Inspector { get; set; }

        public string Right { get; set; }

        public string TableName { get; set; }
    }
}
