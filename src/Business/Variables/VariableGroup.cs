/*
 * A versioned group of variables. Lookups by identity or ID return null when nothing matches.
 * Copies get their own list and variable objects, so editing a copy leaves the original group
 * alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using StudyTrax.Common.Core.DataTypes;
using StudyTrax.Common.Core.Enums;
using StudyTrax.Core.Variables;

namespace StudyTrax.Business.Variables {
	public class VariableGroup {
		public int ID { get; set; }
		public Identity VariableGroupIdentity { get; set; }
		public int Version { get; set; }
		public int CustomerId { get; set; }
		public int? ProjectId { get; set; }
		public VariableGroupCategory Category { get; set; }
		public string Name { get; set; }
		public int DisplayOrder { get; set; }
		public int LastUpdateUserId { get; set; }
		/// <summary>
		/// Settable because ResetAllVariablesDisplayOrder replaces the list.
		/// </summary>
		public List<Variable> Variables { get; set; } = new List<Variable>();

		public Variable GetVariable(Identity variableIdentity) {
			return Variables.Find(v => v.VariableIdentity.Equals(variableIdentity));
		}

		public Variable GetVariable(int id) {
			return Variables.Find(v => v.ID == id);
		}

		public void DeleteVariable(Identity variableIdentity) {
			// An unknown identity yields null, which List.Remove ignores, so nothing is removed.
			Variables.Remove(GetVariable(variableIdentity));
		}

		// Appends a copy of the variable, as a new variable with no data.
		public void CopyVariableFromThisVariableGroup(Identity variableIdentity) {
			// An unknown identity makes this throw, since GetVariable returns null.
			Variable copy = GetVariable(variableIdentity).Copy();
			// For example, existing IDs 3 and 7 give the copy ID 8.
			copy.ID = Variables.Max(v => v.ID) + 1;
			copy.VariableIdentity = new Identity { Value = Guid.NewGuid() };
			// Set before Add, so with four variables the copy gets 5 and comes last.
			copy.DisplayOrder = Variables.Count + 1;
			// The copy has no collected data and no references, so it is deletable.
			copy.HasDataCollected = copy.IsReferenced = false;
			Variables.Add(copy);
		}

		public void ResetAllVariablesDisplayOrder() {
			// OrderBy is stable, so orders 2, 5, 5, 9 become 1, 2, 3, 4 and the tied variables
			// keep their list order.
			Variables = Variables.OrderBy(v => v.DisplayOrder).ToList();
			for (int i = 0; i < Variables.Count; i++) Variables[i].DisplayOrder = i + 1;
		}

		public VariableGroup Copy() {
			// MemberwiseClone would share the Variables list; the next line gives the copy its own
			// list of copied variables.
			var copy = (VariableGroup)MemberwiseClone();
			copy.Variables = Variables.Select(v => v.Copy()).ToList();
			return copy;
		}
	}

	public class Variable : IVariableExt {
		public int ID { get; set; }
		public Identity VariableIdentity { get; set; }
		public string Name { get; set; }
		public string DataExportName { get; set; }
		public int VariableType { get; set; }
		public int? Length { get; set; }
		public string DefaultValue { get; set; }
		public string MinValue { get; set; }
		public string MaxValue { get; set; }
		public int DisplayOrder { get; set; }
		public bool HasDataCollected { get; set; }
		public bool IsReferenced { get; set; }

		public bool IsDeletable {
			get { return !HasDataCollected && !IsReferenced; }
		}

		public Variable Copy() {
			return (Variable)MemberwiseClone();
		}
	}
}
