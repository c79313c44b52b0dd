/*
 * Validates attraction registration operations before save and answers two lookups over an
 * attraction's operation history. IsValidate mixes fixed required-field checks, checks relaxed by
 * regional options read through RegionOptionDAO, a check driven by the caller's
 * AttractionOperationParamValidate, and coordinate checks delegated to CheckGpsCoordinate. The
 * last-certificate lookup queries AttractionOperation rows directly, while the period lookup goes
 * through AttractionOperationDAO and filters by runtime type.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.BLL;
using IS.DaldeNia.Platform.BLL.Common;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.BLL.Attraction
{
    /// <summary>
    /// Правила операций регистрации аттракционов
    /// </summary>
    public class AttractionOperationBLL : AbstractBLL
    {
        private readonly RegionOptionDAO _regionOptionDAO;

        public AttractionOperationBLL(UserRights userRights, UnitOfWork unitOfWork, RegionOptionDAO regionOptionDAO)
            : base(userRights, unitOfWork)
        {
            _regionOptionDAO = regionOptionDAO;
        }

        /// <summary>
        /// Reads the option on each call; only the exact string "1" turns it on, and a missing
        /// option or any other value counts as off.
        /// </summary>
        private bool OptionIsOn(long optionId)
        {
            return _regionOptionDAO.Get(optionId)?.ValueData == "1";
        }

        /// <summary>
        /// Проверка перед сохранением. Год выпуска и заводской номер обязательны, если региональные
        /// настройки 329 и 328 не разрешают регистрацию без них.
        /// </summary>
        public ValidateResult IsValidate(AttractionOperation model, AttractionOperationParamValidate param)
        {
            var result = new ValidateResult();
            result.ErrorIf(model.OperationDate == null, "Не указана дата операции");
            // A missing Attraction is also reported as a missing mark, because the
            // null-conditional yields null.
            result.ErrorIf(model.Attraction?.AttractionMark == null, "Не указана марка аттракциона");
            result.ErrorIf(model.AttractionInstallationPosition == null, "Не указано место установки аттракциона");
            // Thanks to short-circuiting, option 329 is read only when the Attraction exists and
            // its year is empty; with no Attraction this check stays silent.
            result.ErrorIf(model.Attraction != null && model.Attraction.IssueYear == null && !OptionIsOn(329), "Не указан год выпуска аттракциона");
            result.ErrorIf(string.IsNullOrWhiteSpace(model.WorkNumber) && !OptionIsOn(328), "Не указан заводской номер аттракциона");
            // param is dereferenced unconditionally, so callers must always pass one.
            result.ErrorIf(param.IsCustomSvrActive && string.IsNullOrWhiteSpace(model.CustomSvrSerieNumber), "Не указаны серия и номер свидетельства о регистрации");
            result.ErrorIf(model.IsTempRegistration && model.DateEndRegistration == null, "Не указан срок временной регистрации");
            // The operation date is cut to its date part, so a registration ending on the same day
            // as an operation made mid-day still passes.
            result.ErrorIf(model.DateEndRegistration != null && model.OperationDate != null && model.DateEndRegistration < model.OperationDate.Value.Date,
                           "Срок регистрации заканчивается раньше даты операции");
            foreach (var error in CheckGpsCoordinate(model.Latitude, false).Errors.Concat(CheckGpsCoordinate(model.Longitude, true).Errors))
                result.Errors.Add(error);
            return result;
        }

        /// <summary>
        /// Координата в градусах (точка или запятая как разделитель): широта от -90 до 90, долгота от
        /// -180 до 180. Пустая координата допустима.
        /// </summary>
        public ValidateResult CheckGpsCoordinate(string coordinate, bool isLongitude)
        {
            var result = new ValidateResult();
            if (string.IsNullOrWhiteSpace(coordinate))
                return result;
            var limit = isLongitude ? 180 : 90;
            decimal value;
            // The comma becomes a point and parsing uses the invariant culture, so "55,75" and "
            // 55.75 " both read as 55.75; NumberStyles.Float also accepts exponents, so "1e2"
            // reads as 100 and fails as a latitude.
            var parsed = decimal.TryParse(coordinate.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
            // An unparsable string and an out-of-range value give the same message; the limits
            // themselves pass, so -180 is a valid longitude.
            result.ErrorIf(!parsed || value < -limit || value > limit,
                           string.Format("{0} должна быть числом от -{1} до {1}", isLongitude ? "Долгота" : "Широта", limit));
            return result;
        }

        /// <summary>
        /// Последнее выданное по аттракциону свидетельство о регистрации, null если его не выдавали
        /// </summary>
        public PsmSvr GetLastAttractionPsmSvr(long attractionId)
        {
            // Rows with a null or empty certificate string are skipped, and ties on OperationDate
            // go to the higher Id. The returned Id is that operation's Id.
            return _unitOfWork.DbSet<AttractionOperation>()
                .Where(x => x.Attraction_Id == attractionId && x.AttractionSvr != null && x.AttractionSvr != "")
                .OrderByDescending(x => x.OperationDate).ThenByDescending(x => x.Id)
                .Select(x => new PsmSvr { Id = x.Id, SvrSerieNumber = x.AttractionSvr })
                .FirstOrDefault();
        }

        /// <summary>
        /// Операции регистрации аттракциона за период, без снятий с учёта
        /// </summary>
        public List<Platform.Core.Data.Operation> GetAttractionOperationsWithoutDeregByAttraction(long attractionId, DateTime dateFrom, DateTime dateTo)
        {
            // Keeps only AttractionOperation instances, so AttractionDeregistrationOperation and
            // any other Operation subtype the DAO returns are dropped.
            return new AttractionOperationDAO(_unitOfWork).GetAttractionOperations(attractionId, dateFrom, dateTo)
                .Where(x => x is AttractionOperation)
                .ToList();
        }
    }
}
