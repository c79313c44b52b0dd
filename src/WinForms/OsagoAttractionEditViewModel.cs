/*
 * Edits an attraction's policy record by exposing the model's fields as properties that raise
 * change notifications. On creation it fills the inspectorate and attraction ids, and it builds an
 * image control whose setup depends on the client photocopy option. A policy is either standard,
 * with a series and number, or non-standard, with a single free number. Switching modes clears the
 * other mode's fields. Validation goes to the business layer, and attached images are saved after
 * the base save.
 */
namespace IS.DaldeNia.UI.Attraction.WinForms
{
    using System;
    using System.Linq.Expressions;
    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.DAL.Registration;
    using IS.DaldeNia.Platform.Core.Data.Enum;
    using IS.DaldeNia.Platform.DAL.Common;
    using IS.DaldeNia.UI.Common;
    using IS.DaldeNia.UI.Common.ViewModels;
    using IS.DaldeNia.UI.Common.ViewModels.Controls;
    using IS.DaldeNia.BLL.Attraction;

    public class OsagoAttractionEditViewModel : AbstractEditViewModel<OsagoAttraction, OsagoAttractionDAO, IEditView>
    {
        #region Fields

        private OsagoAttractionBLL osagoAttractionbll;
        /// <summary>
        /// Null until the user picks a mode; until then the getter infers the mode from the model's
        /// fields.
        /// </summary>
        private bool? notStandardPolicy;

        #endregion
        #region Constructors

        /// <summary>
        /// On Create, properties[0] must hold a boxed long attraction id, or the cast throws.
        /// </summary>
        public OsagoAttractionEditViewModel(ExecuteType executeType, OsagoAttraction item, object[] properties, IEditView view)
            : base(executeType, item, view)
        {
            // With photocopies enabled, the image control is tied to this record's id and
            // read-only state; otherwise only the flag constructor is used.
            if (ClientOptionManager.UsePhotocopy)
            {
                this.ImageControlModelOsago = new ImageControlViewModel(
                        "OsagoAttraction",
                        this.Model.Id,
                        this.IsReadOnly,
                        null);
            }
            else
            {
                this.ImageControlModelOsago = new ImageControlViewModel(true);
            }

            if (executeType == ExecuteType.Create)
            {
                this.Model.Inspectorate_Id = Current.Inspectorate_Id;
                // The attraction id is read from the caller's arguments only for new records;
                // edits keep the stored value.
                this.Model.Attraction_Id = (long)properties[0];
            }

            this.osagoAttractionbll = new OsagoAttractionBLL(Current.UserRights, this._context);

        }
        #endregion

        #region Properties

        public ImageControlViewModel ImageControlModelOsago { get; set; }

        public bool NotStandardPolicy
        {
            get 
            {
                if (!notStandardPolicy.HasValue)
                {
                    // For example, with Serie and Number null and NotStandardNumber set, the
                    // policy counts as non-standard; any series or number makes it standard.
                    return this.Model.Serie == null && this.Model.Number == null && this.Model.NotStandardNumber != null;
                }
                
                return notStandardPolicy.Value; 
            }
            set 
            {
                // Clearing the other mode's fields keeps only one kind of number stored on the
                // model.
                if (value)
                {
                    this.Model.Serie = null;
                    this.Model.Number = null;
                } 
                else
                {
                    this.Model.NotStandardNumber = null;
                }

                notStandardPolicy = value;

                // The dependent fields may have just been cleared, so their bound views are
                // refreshed.
                OnPropertyChanged(() => Serie);
                OnPropertyChanged(() => OsagoNumber);
                OnPropertyChanged(() => NotStandardNumber);

                OnPropertyChanged(() => NotStandardPolicy);
            }
        }

        public bool IsStandardPolicy
        {
            get { return !NotStandardPolicy; }
        }

        public string Serie
        {
            get { return this.Model.Serie; } 
            set 
            {
                this.Model.Serie = value;
                OnPropertyChanged(() => Serie);
            }
        }

        public string OsagoNumber 
        {
            get { return this.Model.Number; } 
            set
            {
                // Expects a non-null value and left-pads it with zeros to ten characters, so "123"
                // is stored as "0000000123".
                this.Model.Number = value.PadLeft(10, '0');
                OnPropertyChanged(() => OsagoNumber);
            }
        }

        public string NotStandardNumber 
        {
            get { return this.Model.NotStandardNumber; } 
            set 
            {
                this.Model.NotStandardNumber = value;
                OnPropertyChanged(() => NotStandardNumber);
            }
        }

        public DateTime? StartDate 
        {
            get { return this.Model.StartDate; } 
            set 
            {
                this.Model.StartDate = value;
                if (this.Model.StartDate.HasValue)
                {
                    // The end date defaults to one day short of a year later, so a start on day 10
                    // of a month gives day 9 of that month next year. It is set through the
                    // property so its own change notification is raised.
                    this.EndDate = this.Model.StartDate.Value.AddYears(1).AddDays(-1);
                }
                
                OnPropertyChanged(() => StartDate);
            }
        }

        public DateTime? EndDate
        {
            get { return this.Model.EndDate; }
            set
            {
                this.Model.EndDate = value;
                OnPropertyChanged(() => EndDate);
            }
        }

        #endregion

        protected override bool IsValidate()
        {
            // The current mode is passed to the business layer so it can check the matching set of
            // number fields.
            var validateResult = this.osagoAttractionbll.IsValidate(
                this.Model, 
                new OsagoAttractionParamValidate() 
                { 
                    IsNotStandardPolicy = this.NotStandardPolicy
                });
   
            this.HandleValidateResult(validateResult, false);
            return validateResult.IsValidate;
        }

        protected override void SaveChanges()
        {
            // The images are saved after the base save and take the model id as it stands after
            // that save.
            base.SaveChanges();
            this.ImageControlModelOsago.CurrentObjectId = this.Model.Id;
            this.ImageControlModelOsago.SaveImages();
        }
    }

}
