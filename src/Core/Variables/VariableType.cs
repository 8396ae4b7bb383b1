/*
 * Four fixed variable types, each with a numeric ID, a name and a parser that returns a comparable
 * value, or null when the text does not fit the type.
 */
using System;
using System.Linq;

namespace StudyTrax.Core.Variables {
	public interface IVariableExt {
	}

	public class VariableType {
		/// <summary>
		/// Returns its input, so every non-null string parses and null stays null.
		/// </summary>
		public static readonly VariableType Text = new VariableType(1, "text", s => s);
		/// <summary>
		/// The number and date parsers use the current culture.
		/// </summary>
		public static readonly VariableType Integer = new VariableType(2, "integer", s => int.TryParse(s, out int i) ? (IComparable)i : null);
		public static readonly VariableType Decimal = new VariableType(3, "decimal", s => decimal.TryParse(s, out decimal d) ? (IComparable)d : null);
		public static readonly VariableType Date = new VariableType(4, "date", s => DateTime.TryParse(s, out DateTime d) ? (IComparable)d : null);

		private readonly Func<string, IComparable> _parse;

		private VariableType(int id, string name, Func<string, IComparable> parse) {
			Id = id;
			Name = name;
			_parse = parse;
		}

		public int Id { get; }
		public string Name { get; }

		// The value as this type, or null when it is not a value of this type.
		public IComparable Parse(string value) {
			return _parse(value);
		}

		public static VariableType GetByInt(int id) {
			// An ID outside 1 to 4 makes First throw.
			return new[] { Text, Integer, Decimal, Date }.First(t => t.Id == id);
		}
	}
}
