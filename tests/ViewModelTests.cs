/*
 * Tests for the image and special-document view models against the shared test database. Each test
 * starts by calling TestDatabase.Use from the constructor, so the connection string is set before
 * any data access. Record and type ids are random, so tests sharing one database file don't see
 * each other's rows. The image tests save through one view model and check the result through a
 * fresh one loaded by record id. The blank test seeds a block in one unit of work, then drives a
 * SpecialDocumentViewModel in a second one.
 */
using System;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using Xunit;

namespace Attraction.Tests
{
    public class ViewModelTests
    {
        private static readonly Random Random = new Random();

        public ViewModelTests()
        {
            // Use has an empty body; calling it still runs TestDatabase's static constructor,
            // which points UnitOfWork at the temporary file.
            TestDatabase.Use();
        }

        [Fact]
        public void ImagesAreBoundToTheirRecordAndRemovedOnesAreDeleted()
        {
            long recordId = Random.Next(1000000, int.MaxValue);
            // Created with object id 0 and given the real id only before saving, so the saved
            // image must be bound to the id set at save time.
            var images = new ImageControlViewModel("Attraction", 0, false);
            images.Images.Add(new Photocopy(new byte[] { 1, 2, 3 }, "", 0, 1, 1, "JPG", null, null));
            images.CurrentObjectId = recordId;
            images.SaveImages();

            var saved = new ImageControlViewModel("Attraction", recordId, false);
            Assert.Equal(new byte[] { 1, 2, 3 }, saved.Images.Single().Image);
            // Removing the loaded image and saving must delete it from the database, which the
            // fresh view model below confirms.
            saved.Images.Clear();
            saved.SaveImages();

            Assert.False(new ImageControlViewModel("Attraction", recordId, true).HasImages);
        }

        [Fact]
        public void CancelledRemovalKeepsTheImage()
        {
            long recordId = Random.Next(1000000, int.MaxValue);
            var images = new ImageControlViewModel("OsagoAttraction", recordId, false);
            images.Images.Add(new Photocopy(new byte[] { 4 }, "", 0, 1, 1, "JPG", null, null));
            images.SaveImages();

            images.Images.Clear();
            // Discarding the pending removals before saving means the second SaveImages has
            // nothing to delete.
            images.ClearListImagesForDelete();
            images.SaveImages();

            Assert.True(new ImageControlViewModel("OsagoAttraction", recordId, true).HasImages);
        }

        [Fact]
        public void IssuedBlankIsTheFirstFreeOneOfItsTypeAndGivingItUpFreesIt()
        {
            long type = Random.Next(1000000, int.MaxValue);
            using (var unitOfWork = new UnitOfWork())
            {
                // Signing in comes before the block reads Current.Inspectorate_Id.
                Current.SignIn(unitOfWork, 1);
                var block = new SpecialDocumentBlock { Serie = "ТА", SpecialDocumentType_Id = type, Inspectorate_Id = Current.Inspectorate_Id };
                // Number 2 is added before number 1, so issuing 1 shows the lowest free number is
                // picked, not the first one stored.
                unitOfWork.DbSet<SpecialDocument>().AddRange(
                    new SpecialDocument { SpecialDocumentBlock = block, Number = 2 },
                    new SpecialDocument { SpecialDocumentBlock = block, Number = 1 });
                unitOfWork.SaveChanges();
            }
            // A second unit of work makes the view model read the committed seed rows rather than
            // the seeding context's entities.
            using (var unitOfWork = new UnitOfWork())
            {
                var operation = new CheckupRegisteredAttractionOperation();
                var blank = new SpecialDocumentViewModel(unitOfWork, operation, type, null, true, false);

                blank.HasSpecialDocument = true;
                var first = blank.SpecialDocument;
                Assert.Equal(1, first.Number);
                Assert.Same(operation, first.Operation);

                // Refreshing issues the next free blank, 2, and releases the first by clearing its
                // Operation.
                blank.RefreshCommand.Execute(null);
                Assert.Equal(2, blank.SpecialDocument.Number);
                Assert.Null(first.Operation);

                blank.HasSpecialDocument = false;
                Assert.Null(blank.SpecialDocument);
                // After the blank is given up, no tracked document may still point at the
                // operation.
                Assert.True(unitOfWork.DbSet<SpecialDocument>().Local.All(x => x.Operation == null));
            }
        }
    }
}
