using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using Microsoft.EntityFrameworkCore;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>
    /// Сеанс работы: инспектор, его инспекция и права. Заполняется при запуске программы.
    /// </summary>
    public static class Current
    {
        public static Inspector Inspector { get; private set; }

        public static long Inspector_Id => Inspector.Id;

        public static Inspectorate Inspectorate { get; private set; }

        public static long Inspectorate_Id => Inspectorate.Id;

        /// <summary>
        /// Инспекция — главная (региональная): она видит и правит записи всех инспекций.
        /// </summary>
        public static bool IsMain => Inspectorate.IsMain;

        public static int InspectorateCode => Inspectorate.Code;

        public static string RegionCode => Inspectorate.RegionCode;

        /// <summary>
        /// Код рабочего места: инспекция и инспектор, которые сохраняют операцию.
        /// </summary>
        public static string WorkplaceCode => InspectorateCode + "-" + Inspector_Id;

        public static UserRights UserRights { get; private set; }

        /// <summary>
        /// Лицо, выбранное в списке лиц, с которым работают формы учёта.
        /// </summary>
        public static PersonView SelectedPersonInPersonDataForm { get; set; }

        /// <summary>
        /// Начинает сеанс инспектора: читает из базы его, его инспекцию и права.
        /// </summary>
        public static void SignIn(UnitOfWork unitOfWork, long inspectorId)
        {
            Inspector = unitOfWork.DbSet<Inspector>().Include(x => x.Inspectorate).Single(x => x.Id == inspectorId);
            Inspectorate = Inspector.Inspectorate;
            UserRights = new UserRights(unitOfWork.DbSet<UserRight>().Where(x => x.Inspector_Id == inspectorId).ToList());
        }

        public static bool UserHasRights(string tableName, string right)
        {
            return UserRights.HasRight(tableName, right);
        }
    }
}
