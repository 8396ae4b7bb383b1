/*
 * Its Message is the validation message's resource key, not formatted text.
 */
using System;
using StudyTrax.Common.Core.Validation;

namespace StudyTrax.Common.Core.Exceptions {
	public class StudyTraxException : Exception {
		public ValidationMessage ValidationMessage { get; private set; }

		public StudyTraxException(ValidationMessage validationMessage) : base(validationMessage.ResourceKey) {
			ValidationMessage = validationMessage;
		}
	}
}
