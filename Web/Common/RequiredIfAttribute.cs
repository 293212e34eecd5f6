/*
 * Makes a property required only while a sibling property matches a value, on the server through
 * reflection and in the browser through the "requiredif" rule parameters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;

namespace BRARENEX.Web.Common
{
    /// <summary>[Required] only while the model's Property holds Value (any case); the form's script checks it by the "requiredif" rule (Servers.js).</summary>
    public class RequiredIfAttribute : RequiredAttribute, IClientValidatable
    {
        public RequiredIfAttribute(string property, string value)
        {
            Property = property;
            Value = value;
        }

        public string Property { get; private set; }
        public string Value { get; private set; }

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            // The sibling property is found by name at run time. A null sibling value becomes "",
            // which matches only an empty Value.
            var other = validationContext.ObjectType.GetProperty(Property).GetValue(validationContext.ObjectInstance);
            // For example, Property "Type" with Value "Dedicated" and a sibling holding
            // "dedicated" runs the normal required check; any other sibling value passes.
            return string.Equals(Convert.ToString(other), Value, StringComparison.OrdinalIgnoreCase) ? base.IsValid(value, validationContext) : ValidationResult.Success;
        }

        public IEnumerable<ModelClientValidationRule> GetClientValidationRules(ModelMetadata metadata, ControllerContext context)
        {
            var rule = new ModelClientValidationRule { ErrorMessage = FormatErrorMessage(metadata.GetDisplayName()), ValidationType = "requiredif" };
            rule.ValidationParameters["property"] = Property;
            // The value is sent lowercased, in keeping with the case-insensitive server
            // comparison.
            rule.ValidationParameters["value"] = Value.ToLowerInvariant();
            yield return rule;
        }
    }
}
