/*
 * Holds the values of a user registration: account details, nested profile objects, group and
 * company links, partner and contact fields, and a list of metadata fields. Every member except
 * IsActiveRespartner and IsActiveResContact is nullable, so a value left out stays null instead of
 * taking a default. Only Email is validated: [Required] rejects null, empty or whitespace values,
 * while [EmailAddress] alone would let null pass.
 */
using GALREVAN.Framework.Entities.Metadata;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace GALREVAN.ProductTraceability.Entities.Model
{
    public class RegisterRequestModel
    {
        public string? UserName { get; set; }
        public string? FullName { get; set; }
        /// <summary>
        /// User's Email
        /// </summary>
        [Required]
        [EmailAddress]
        public string? Email { get; set; }
        public string? Password { get; set; }
        public string? AvatarUrl { get; set; }
        public DateTime? Birthdate { get; set; }
        public string? PhoneNumber { get; set; }


        public UserDetail? UserDetail { get; set; }
        public UserProfile? UserProfile { get; set; }
        public UserProfile2? UserProfile2 { get; set; }
        /// <summary>
        /// Nullable so an omitted type stays null; a plain enum would default to User (0) and could
        /// not be told apart from no value.
        /// </summary>
        public UserTypeEnum? TypeObj { get; set; }
        public string? GroupType { get; set; }
        public Guid? GroupId { get; set; }
        public string? GroupName { get; set; }
        public bool? IsActive { get; set; }
        public string? Code { get; set; }
        public string? Name { get; set; }
        public Guid? CompanyId { get; set; }
        public DateTime? Date { get; set; }
        public string? DisplayName { get; set; }
        public string? Title { get; set; }
        public Guid? ParentId { get; set; }
        public string? ParentName { get; set; }
        public string? Ref { get; set; }
        public string? ResPartnerType { get; set; }
        public string? RefName { get; set; }
        /// <summary>
        /// Not nullable, so it reads false whenever the incoming data leaves it out.
        /// </summary>
        public bool IsActiveRespartner { get; set; }
        public string? Tz { get; set; }
        public string? Lang { get; set; }
        public string? LanguageName { get; set; }
        public string? Vat { get; set; }
        public string? ImageUrl { get; set; }
        public string? Mobile { get; set; }
        public string? EmailRespartner { get; set; }
        public string? Street { get; set; }


        /// <summary>
        /// Virtual, so a subclass can override it; null when no metadata is given, which differs
        /// from an empty list.
        /// </summary>
        public virtual List<MetaField>? MetadataObj { get; set; }
        public string? Refs { get; set; }
        public string? NameResContact { get; set; }
        public string? TitleResContact { get; set; }
        public string? FullnameResContact { get; set; }
        /// <summary>
        /// Like IsActiveRespartner, it falls back to false when not supplied.
        /// </summary>
        public bool IsActiveResContact { get; set; }
        /// <summary>
        /// This is a separate property from Birthdate, and nothing in this type copies one into the
        /// other.
        /// </summary>
        public DateTime? Birthday { get; set; }



    }
}
