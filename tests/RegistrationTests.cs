/*
 * Checks how the registration request and reply models bind from JSON and validate, the way a web
 * API handles a body. Each test deserializes with the shared web options, then either runs every
 * validation attribute through Validate or serializes the model back and inspects the text. The
 * theories pin the email rules and the numeric form of TypeObj.
 */
using GALREVAN.ProductTraceability.Entities.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using Xunit;

namespace GALREVAN.ProductTraceability.Entities.Tests
{
    /// <summary>
    /// Binds JSON as a web API binds a body and validates the result as a caller does.
    /// </summary>
    public class RegistrationTests
    {
        /// <summary>
        /// Web defaults give camelCase names and case-insensitive matching, so "email" binds to
        /// Email.
        /// </summary>
        private static readonly JsonSerializerOptions Web = new JsonSerializerOptions(JsonSerializerDefaults.Web);

        private static List<ValidationResult> Validate(object model)
        {
            var results = new List<ValidationResult>();
            // Passing true runs every attribute, not only Required, so the EmailAddress rule is
            // reached; the bool result is ignored because the list carries the errors.
            Validator.TryValidateObject(model, new ValidationContext(model), results, true);
            return results;
        }

        [Fact]
        public void RequestBindsDetailsMetadataAndTypeAndIsValid()
        {
            // The two empty objects in metadataObj should bind to two entries.
            var model = JsonSerializer.Deserialize<RegisterRequestModel>(
                "{\"email\":\"ann@example.com\",\"typeObj\":27,\"userProfile\":{\"companyName\":\"Acme\"},\"metadataObj\":[{},{}]}", Web);

            Assert.Empty(Validate(model));
            Assert.Equal("Acme", model.UserProfile.CompanyName);
            Assert.Equal(2, model.MetadataObj.Count);
            Assert.Equal(UserTypeEnum.ExternalUser, model.TypeObj);
            // Flags absent from the JSON keep their defaults: false for these, null for the
            // nullable IsActive.
            Assert.False(model.IsActiveRespartner);
            Assert.False(model.IsActiveResContact);
            Assert.Null(model.IsActive);
        }

        [Fact]
        public void ReplyBindsDetailsAndTypeAndIsValid()
        {
            var model = JsonSerializer.Deserialize<RegisterModelResponse>(
                "{\"email\":\"ann@example.com\",\"typeObj\":1,\"userProfile\":{\"taxNo\":\"0101\"},\"events\":\"created\"}", Web);

            Assert.Empty(Validate(model));
            Assert.Equal("0101", model.UserProfile.TaxNo);
            Assert.Equal(UserTypeEnum.Staff, model.TypeObj);
            Assert.Equal("created", model.Events);
        }

        [Theory]
        [InlineData(typeof(RegisterRequestModel), "{\"fullName\":\"Ann\"}", typeof(RequiredAttribute))]
        [InlineData(typeof(RegisterRequestModel), "{\"email\":\"ann.example.com\"}", typeof(EmailAddressAttribute))]
        [InlineData(typeof(RegisterModelResponse), "{\"fullName\":\"Ann\"}", typeof(RequiredAttribute))]
        [InlineData(typeof(RegisterModelResponse), "{\"email\":\"ann@\"}", typeof(EmailAddressAttribute))]
        public void MissingOrMalformedEmailFailsOnEmailAlone(Type modelType, string json, Type rule)
        {
            // Single fails if any other member also reports an error, so Email must be the only
            // failing member.
            var error = Assert.Single(Validate(JsonSerializer.Deserialize(json, modelType, Web)));

            Assert.Equal(new[] { "Email" }, error.MemberNames);
            // The expected text is the rule's default message formatted with "Email", so a custom
            // message on the property would fail this.
            Assert.Equal(((ValidationAttribute)Activator.CreateInstance(rule)).FormatErrorMessage("Email"), error.ErrorMessage);
        }

        [Theory]
        [InlineData(0, UserTypeEnum.User)]
        [InlineData(1, UserTypeEnum.Staff)]
        [InlineData(15, UserTypeEnum.PortalUser)]
        [InlineData(27, UserTypeEnum.ExternalUser)]
        public void TypeObjReadsAndWritesItsNumber(int code, UserTypeEnum type)
        {
            var model = JsonSerializer.Deserialize<RegisterRequestModel>("{\"typeObj\":" + code + "}", Web);

            Assert.Equal(type, model.TypeObj);
            // The trailing comma stops a prefix match: for code 1, "\"typeObj\":1" would also
            // match inside "\"typeObj\":15".
            Assert.Contains("\"typeObj\":" + code + ",", JsonSerializer.Serialize(model, Web));
        }

        [Fact]
        public void TypeObjStaysNullWhenUnset()
        {
            var model = JsonSerializer.Deserialize<RegisterModelResponse>("{\"email\":\"ann@example.com\"}", Web);

            Assert.Null(model.TypeObj);
            // Under these options a null property is written out, not skipped.
            Assert.Contains("\"typeObj\":null", JsonSerializer.Serialize(model, Web));
        }
    }
}
