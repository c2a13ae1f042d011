/*
 * Holds the user's input for the rate step of an endorsement: the coverages shown, whether the
 * changes are authorized, and whether a payment is made today. The two validated properties re-run
 * validation only when SetProperty reports a changed value, so assigning the same value leaves
 * existing errors as they are. UserInputCoverage raises PropertyChanged only when a different
 * collection instance is assigned; edits inside the collection are not announced by this class.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Endorsements;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel.DataAnnotations;
using SyleVel.LorsaRio.Shared.Client.Resources;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace SyleVel.LorsaRio.Shared.Client.Features.Endorsements
{

    public class YourRateRequestModel : ValidatableObject, INotifyPropertyChanged
    {
        public ObservableCollection<EndorsementCoverageInfo> UserInputCoverage
        {
            get => _userInputCoverage;
            set
            {
                if (_userInputCoverage != value)
                {
                    _userInputCoverage = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(nameof(UserInputCoverage)));
                }
            }
        }
        /// <summary>
        /// This public backing property starts as an empty collection, and assigning it directly
        /// skips the change notification.
        /// </summary>
        public ObservableCollection<EndorsementCoverageInfo> _userInputCoverage { get; set; } = new ObservableCollection<EndorsementCoverageInfo>();
        /// <summary>
        /// Not linked to UserInputCoverage, and null until assigned.
        /// </summary>
        public List<EndorsementCoverageInfo> Coverages;

        [BooleanRequired(true, ErrorMessageResourceName = "Validation_YourRateRequestModel_ChangeAuthorizedRequired", ErrorMessageResourceType = typeof(Strings))]
        public bool ChangesAuthorized
        {
            get => _changesAuthorized;
            set
            {
                if (SetProperty(ref _changesAuthorized, value))
                {
                    ValidateProperty(value);
                }
            }
        }
        private bool _changesAuthorized;

        /// <summary>
        /// Required fails only on null, so both true and false pass validation.
        /// </summary>
        [Required(ErrorMessageResourceName = "Validation_YourRateRequestModel_IsMakingPaymentTodayRequired", ErrorMessageResourceType = typeof(Strings))]
        public bool? IsMakingPaymentToday
        {
            get => _isMakingPaymentToday;
            set
            {
                if (SetProperty(ref _isMakingPaymentToday, value))
                {
                    ValidateProperty(value);
                }
            }
        }
        /// <summary>
        /// Starts as null, so the property stays invalid until the user picks yes or no.
        /// </summary>
        private bool? _isMakingPaymentToday;

    }
}
