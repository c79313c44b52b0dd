/*
 * An Operation that checks a registered attraction: it links the AttractionOperation and an
 * AttractionCheckupResult, whose passed id is AttractionCheckupResultConsts.Passed, and stores
 * payment flag, next checkup date and special marks.
 */
using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Освидетельствование аттракциона, зарегистрированного своей инспекцией.
    /// </summary>
    public class CheckupRegisteredAttractionOperation : Operation
    {
        public long? AttractionCheckupResult_Id { get; set; }

        public AttractionCheckupResult AttractionCheckupResult { get; set; }

        public long? AttractionOperation_Id { get; set; }

        public AttractionOperation AttractionOperation { get; set; }

        public bool? IsCheckupPayment { get; set; }

        public DateTime? NextCheckupDate { get; set; }

        public string SpecialMarks { get; set; }
    }
}
