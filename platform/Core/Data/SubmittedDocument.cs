/*
 * Document an applicant submitted for an attraction operation, with issue date, issuer and number;
 * its type is kept both as an optional dictionary reference and as the free-text
 * SubmittedDocumentTypeName.
 */
using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Документ, представленный заявителем.
    /// </summary>
    public class SubmittedDocument : DomainObject
    {
        public long? AttractionOperation_Id { get; set; }

        public AttractionOperation AttractionOperation { get; set; }

        public DateTime? IssueDate { get; set; }

        public string Issued { get; set; }

        public string Number { get; set; }

        public long? SubmittedDocumentType_Id { get; set; }

        public SubmittedDocumentType SubmittedDocumentType { get; set; }

        public string SubmittedDocumentTypeName { get; set; }
    }
}
