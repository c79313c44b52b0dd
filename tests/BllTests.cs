/*
 * Exercises three business-logic classes: OSAGO policy validation without a unit of work, GPS
 * coordinate checks, and a person's attractions as of a date, which run against the test database.
 * Every class is built with the same empty rights list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.BLL.Attraction;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using Xunit;

namespace Attraction.Tests
{
    public class BllTests
    {
        /// <summary>
        /// Every logic class in these tests gets this empty list, so each assertion holds with no
        /// rights granted.
        /// </summary>
        private static readonly UserRights NoRights = new UserRights(new List<UserRight>());

        [Fact]
        public void OsagoPolicyNeedsSerieAndNumberUnlessNotStandard()
        {
            // The second constructor argument is null; policy validation runs without a unit of
            // work.
            var bll = new OsagoAttractionBLL(NoRights, null);
            var policy = new OsagoAttraction { NotStandardNumber = "123", StartDate = new DateTime(2024, 1, 1), EndDate = new DateTime(2024, 12, 31) };
            // The policy has only a non-standard number, so default parameters reject it and
            // IsNotStandardPolicy = true accepts it.
            Assert.False(bll.IsValidate(policy, new OsagoAttractionParamValidate()).IsValidate);
            Assert.True(bll.IsValidate(policy, new OsagoAttractionParamValidate { IsNotStandardPolicy = true }).IsValidate);
            // With the end date moved a day before the start date, validation fails even with the
            // non-standard flag.
            policy.EndDate = new DateTime(2023, 12, 31);
            Assert.False(bll.IsValidate(policy, new OsagoAttractionParamValidate { IsNotStandardPolicy = true }).IsValidate);
        }

        [Fact]
        public void GpsCoordinateMustLieInItsRange()
        {
            TestDatabase.Use();
            using (var unitOfWork = new UnitOfWork())
            {
                var bll = new AttractionOperationBLL(NoRights, unitOfWork, new RegionOptionDAO(unitOfWork));
                // "55,7558" uses a comma as the decimal separator. An empty value passes, and 95
                // fails with false but passes with true, so the flag widens the accepted range.
                Assert.True(bll.CheckGpsCoordinate("55,7558", false).IsValidate);
                Assert.True(bll.CheckGpsCoordinate("", false).IsValidate);
                Assert.False(bll.CheckGpsCoordinate("95", false).IsValidate);
                Assert.True(bll.CheckGpsCoordinate("95", true).IsValidate);
                Assert.False(bll.CheckGpsCoordinate("север", true).IsValidate);
            }
        }

        [Fact]
        public void PersonsAttractionsAsOfDateTakeBothRegisteredAndDeregistered()
        {
            var data = new DaoTestData();
            var kept = data.Register(new DateTime(2024, 1, 10));
            var removed = data.Register(new DateTime(2024, 2, 10));
            data.Add(new AttractionDeregistrationOperation { Attraction_Id = removed.Attraction_Id, OperationDate = new DateTime(2024, 3, 1) });
            data.Register(new DateTime(2024, 6, 1));
            using (var unitOfWork = new UnitOfWork())
            {
                // As of 1 May, the 10 Jan and 10 Feb registrations both count even though the
                // second was deregistered on 1 Mar. The 1 Jun registration is after the date and
                // is left out.
                var list = new AttractionViewBLL(NoRights, unitOfWork).GetRegistredAndDeregistAttrByPerson(data.Person.Number.Value, new DateTime(2024, 5, 1));
                Assert.Equal(new[] { kept.Id, removed.Id }, list.Select(x => x.Id));
                var lastSvr = new AttractionOperationBLL(NoRights, unitOfWork, new RegionOptionDAO(unitOfWork)).GetLastAttractionPsmSvr(kept.Attraction_Id.Value);
                // The value comes from the blank that DaoTestData.Register issues: serie "АБ" and
                // number 123 padded to six digits.
                Assert.Equal("АБ 000123", lastSvr.SvrSerieNumber);
            }
        }
    }
}
