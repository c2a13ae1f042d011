/*
 * Holds a policy contact's name, birth date, email, addresses and phone numbers as a bindable
 * client model, built from the business-layer ContactInformation by the static FromBusinessEntity.
 * Each setter stores its value through SetProperty from BindableObject so UI bindings can observe
 * the change. The computed Name has no field and relies on the first and last name setters to
 * announce its change.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Policy;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using SyleVel.LorsaRio.Shared.Client.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared
{
    public class ContactInformationModel : BindableObject,
        IFromBusinessEntity<ContactInformation, ContactInformationModel>
    {
        #region Fields
        private string? _firstName;
        private string? _lastName;
        private string? _middleName;
        private DateTime? _dateOfBirth;
        private string? _emailAddress;
        private AddressModel _homeAddress;
        private AddressModel? _garagingAddress;
        private AddressModel? _mailingAddress;
        private List<PhoneNumberModel>? _phoneNumbers;
        #endregion

        #region Properties
        /// <summary>
        /// Name has no setter of its own, so both name setters raise its change notification after
        /// storing the new value; without that, a bound display name would keep showing the old
        /// text.
        /// </summary>
        public string? FirstName { get => _firstName; set { SetProperty(ref _firstName, value); RaisePropertyChanged(nameof(Name)); } }
        public string? LastName { get => _lastName; set { SetProperty(ref _lastName, value); RaisePropertyChanged(nameof(Name)); } }
        /// <summary>
        /// Null parts concatenate as empty strings: FirstName null with LastName "Lee" gives "
        /// Lee", with a leading space.
        /// </summary>
        public string Name => FirstName + " " + LastName;
        public string? MiddleName { get => _middleName; set => SetProperty(ref _middleName, value); }
        public DateTime? DateOfBirth { get => _dateOfBirth; set => SetProperty(ref _dateOfBirth, value); }
        public string? EmailAddress { get => _emailAddress; set => SetProperty(ref _emailAddress, value); }
        public AddressModel HomeAddress { get => _homeAddress; set => SetProperty(ref _homeAddress, value); }
        public AddressModel? GaragingAddress { get => _garagingAddress; set => SetProperty(ref _garagingAddress, value); }
        public AddressModel? MailingAddress { get => _mailingAddress; set => SetProperty(ref _mailingAddress, value); }
        public List<PhoneNumberModel>? PhoneNumbers { get => _phoneNumbers; set => SetProperty(ref _phoneNumbers, value); }
        #endregion

        #region Methods
        /// <summary>
        /// Copies fields one to one, mapping Dob to DateOfBirth and converting nested addresses and
        /// phones through their own FromBusinessEntity. Only the mailing address is null-checked
        /// first and stays null when absent. Phone entries with a null or empty Number are dropped,
        /// so three entries with one blank yield a list of two.
        /// </summary>
        public static ContactInformationModel FromBusinessEntity(ContactInformation entity) => new ContactInformationModel
        {
            FirstName = entity.FirstName,
            MiddleName = entity.MiddleName,
            LastName = entity.LastName,
            DateOfBirth = entity.Dob,
            EmailAddress = entity.EmailAddress,
            HomeAddress = AddressModel.FromBusinessEntity(entity.HomeAddress),
            GaragingAddress = AddressModel.FromBusinessEntity(entity.GaragingAddress),
            MailingAddress = entity.MailingAddress != null ? AddressModel.FromBusinessEntity(entity.MailingAddress) : null,
            PhoneNumbers = entity.PhoneNumbers.Where(n => !string.IsNullOrEmpty(n.Number)).Select(n => PhoneNumberModel.FromBusinessEntity(n)).ToList()
        };
        #endregion
    }
}
