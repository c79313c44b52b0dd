using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>
    /// Права пользователя: для каждой таблицы — набор действий
    /// ("SL" — просмотр, "IN" — добавление, "UP" — изменение, "DL" — удаление).
    /// </summary>
    public class UserRights
    {
        private readonly List<UserRight> _rights;

        public UserRights(IEnumerable<UserRight> rights)
        {
            _rights = rights.ToList();
        }

        /// <summary>
        /// Есть ли у пользователя право на действие с таблицей.
        /// </summary>
        public bool HasRight(string tableName, string right)
        {
            return _rights.Any(x => x.TableName == tableName && x.Right == right);
        }
    }
}
