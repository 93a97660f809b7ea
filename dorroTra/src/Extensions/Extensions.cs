/*
 * Converts protocol address-book records into ucAddressBook objects: the single-record extension
 * copies each getter into the matching property, and the collection extension applies it lazily to
 * every CUCAddressBookType element of the source array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using protocol;

namespace dorroTra.Extensions
{
    public static class CUCAddressBookTypeExtensions
    {
        public static ucAddressBook ToucAddressBook(this CUCAddressBookType addressBookType)
        {
            // A field-by-field copy through getters: a property added to either type must be
            // mapped here by hand, or it stays at its default in the result.
            return new ucAddressBook()
            {
                Key = addressBookType.GetKey(),
                Type = addressBookType.GetType(),
                OwnerUserId = addressBookType.GetOwnerUserId(),
                OwnerOrganizerId = addressBookType.GetOwnerOrganizerId(),
                Name = addressBookType.GetName(),
                PictureURI = addressBookType.GetPictureURI(),
                ThumbNailURI = addressBookType.GetThumbNailURI(),
                Company = addressBookType.GetCompany(),
                OrganizerName = addressBookType.GetOrganizerName(),
                Position = addressBookType.GetPosition(),
                OfficePhone = addressBookType.GetOfficePhone(),
                MobilePhone = addressBookType.GetMobilePhone(),
                HomePhone = addressBookType.GetHomePhone(),
                FaxNumber = addressBookType.GetFaxNumber(),
                OfficeAddress = addressBookType.GetOfficeAddress(),
                HomeAddress = addressBookType.GetHomeAddress(),
                Email = addressBookType.GetEmail(),
                Description = addressBookType.GetDescription(),
                ModificationDate = addressBookType.GetModificationDate(),
                DataLink_Option = addressBookType.GetDataLink_Option()
            };
        }
    }

    public static class CUCAddressBookTypesExtensions
    {
        public static IEnumerable<ucAddressBook> ToucAddressBooks(this CUCAddressBookTypes addressBookTypes)
        {
            // Conversion is deferred until the sequence is enumerated, and each enumeration builds
            // new objects; OfType skips null elements and any element that is not a
            // CUCAddressBookType.
            return from A in addressBookTypes.m_arrAddressBookType.OfType<CUCAddressBookType>()
                   select A.ToucAddressBook();
        }
    }
}
