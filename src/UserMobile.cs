/*
 * Defines the registration reply, the customer profile it nests, two member-less profile types and
 * the user type enum. RegisterModelResponse repeats most request fields but declares its strings
 * without ? and gives them no initializers, so any value not assigned stays null. It drops
 * ResPartnerType, the IsActiveRespartner and IsActiveResContact flags and the metadata list, and
 * it adds Events. Its Email attributes take effect only where DataAnnotations validation is run on
 * an instance.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace GALREVAN.ProductTraceability.Entities.Model
{
    public class RegisterModelResponse
    {
        public string UserName { get; set; }
        public string FullName { get; set; }
        [Required]
        [EmailAddress]
        public string Email { get; set; }
        public string Password { get; set; }
        public string AvatarUrl { get; set; }
        public DateTime? Birthdate { get; set; }
        public string PhoneNumber { get; set; }

        /// <summary>
        /// UserDetail and UserProfile2 declare no members, so these values carry nothing beyond
        /// being null or present.
        /// </summary>
        public UserDetail UserDetail { get; set; }
        public UserProfile UserProfile { get; set; }
        public UserProfile2 UserProfile2 { get; set; }
        /// <summary>
        /// Nullable, so null means no type was set, which stays distinct from User (0).
        /// </summary>
        public UserTypeEnum? TypeObj { get; set; }
        public string GroupType { get; set; }
        public Guid? GroupId { get; set; }
        public string GroupName { get; set; }
        public bool? IsActive { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public Guid? CompanyId { get; set; }
        public DateTime? Date { get; set; }
        public string DisplayName { get; set; }
        public string Title { get; set; }
        public Guid? ParentId { get; set; }
        public string ParentName { get; set; }
        public string Ref { get; set; }
        public string RefName { get; set; }
        public string Tz { get; set; }
        public string Lang { get; set; }
        public string LanguageName { get; set; }
        public string Vat { get; set; }
        public string ImageUrl { get; set; }
        public string Mobile { get; set; }
        public string EmailRespartner { get; set; }
        public string Street { get; set; }
        public string Refs { get; set; }
        public string NameResContact { get; set; }
        public string TitleResContact { get; set; }
        public string FullnameResContact { get; set; }
        public DateTime? Birthday { get; set; }
        /// <summary>
        /// Has no counterpart in RegisterRequestModel, so it cannot be copied across from a
        /// request.
        /// </summary>
        public string Events { get; set; }
    }

    /// <summary>
    /// Customer identity and address data, nested in both the request and the reply; all of its
    /// members are strings except a nullable date tied to the ID number.
    /// </summary>
    public class UserProfile
    {
        public string CustomerType { get; set; }
        public string CompanyName { get; set; }
        public string TaxNo { get; set; }
        public string IDNumber { get; set; }
        public DateTime? IDValidDate { get; set; }
        public string Address { get; set; }
        public string Address2 { get; set; }
        public string Headquarters { get; set; }
        public string Districts { get; set; }
        public string Wards { get; set; }
    }

    /// <summary>
    /// Further user details carried in registration requests and replies. No caller reads or
    /// writes a member of it, so it has none.
    /// </summary>
    public class UserDetail
    {
    }

    /// <summary>
    /// A second user profile carried in registration requests and replies. No caller reads or
    /// writes a member of it, so it has none.
    /// </summary>
    public class UserProfile2
    {
    }

    /// <summary>
    /// The values are explicit and not contiguous (0, 1, 15, 27), so code that converts ints must
    /// not assume a range. Casting 2, for example, yields an unnamed value rather than failing, and
    /// renumbering a member changes what any stored number means.
    /// </summary>
    public enum UserTypeEnum
    {
        User = 0,
        Staff = 1,
        PortalUser = 15,
        ExternalUser = 27
    }
}
