/*
 * A Guid wrapper written as element text; structs compare by field value.
 */
using System;
using System.Xml.Serialization;

namespace StudyTrax.Common.Core.DataTypes {
	public struct Identity {
		[XmlText]
		public Guid Value;

		public override string ToString() {
			return Value.ToString();
		}
	}
}
