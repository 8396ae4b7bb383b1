/*
 * Checks a variable's edited values before they are applied. It finds a data export name clash
 * within the group and lists field rule failures as validation messages keyed for resources.
 */
using System;
using System.Collections.Generic;
using StudyTrax.Common.Core.Applications;
using StudyTrax.Common.Core.DataTypes;
using StudyTrax.Common.Core.Validation;
using StudyTrax.Core.Variables;

namespace StudyTrax.Business.Variables {
	public static class VariableValidator {
		public static CodeMatchResult ValidateIsCodeUnique(VariableGroup variableGroup, Identity variableIdentity, string dataExportName) {
			// The variable's own identity is excluded, so keeping its current name is not a clash.
			// The result is null when the name is unique.
			Variable match = variableGroup.Variables.Find(v => !v.VariableIdentity.Equals(variableIdentity) && v.DataExportName == dataExportName);
			return match == null ? null : new CodeMatchResult(match);
		}

		public static IList<ValidationMessage> GetValidationMessages(Variable originalVariable, string dataExportName, VariableType variableType,
																	 string variableLength, string defaultValue, string minValue, string maxValue) {
			var messages = new List<ValidationMessage>();
			if (string.IsNullOrWhiteSpace(dataExportName)) messages.Add(new ValidationMessage("DataExportNameRequired"));
			// A Text variable needs a positive integer length. For example, "0" or "abc" gives
			// LengthInvalid, while "10" passes.
			if (variableType == VariableType.Text && !(int.TryParse(variableLength, out int length) && length > 0))
				messages.Add(new ValidationMessage("LengthInvalid"));
			foreach (string value in new[] { defaultValue, minValue, maxValue }) {
				// Blank values are skipped, and each value that does not parse gets its own
				// message with the value and the type name.
				if (!string.IsNullOrEmpty(value) && variableType.Parse(value) == null)
					messages.Add(new ValidationMessage("ValueInvalid", value, variableType.Name));
			}
			// Missing or unparsable bounds become null, and then the comparison below is skipped.
			IComparable min = variableType.Parse(minValue), max = variableType.Parse(maxValue);
			// Text bounds are never compared. For an Integer type, min "10" and max "9" give
			// MinAboveMax, because numbers are compared, not strings.
			if (variableType != VariableType.Text && min != null && max != null && min.CompareTo(max) > 0)
				messages.Add(new ValidationMessage("MinAboveMax"));
			// Compares the stored numeric type with the new type's Id.
			if (originalVariable.HasDataCollected && originalVariable.VariableType != variableType.Id)
				messages.Add(new ValidationMessage("TypeChangeWithData"));
			return messages;
		}
	}

	public class CodeMatchResult {
		private readonly Variable _variable;

		public CodeMatchResult(Variable variable) {
			_variable = variable;
		}

		/// <summary>
		/// Fills the CodeNotUnique text with the entity name, then the clashing variable's name and
		/// export name.
		/// </summary>
		public string CreateErrorMessage(string entityName) {
			return ApplicationContext.ResourceProvider.GetErrorMessage(ResourceType.Error, "CodeNotUnique", entityName, _variable.Name, _variable.DataExportName);
		}
	}
}
