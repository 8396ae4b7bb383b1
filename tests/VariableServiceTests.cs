/*
 * Drives the variable client service against a fresh copy of the site's Data.xml in a temporary
 * folder, started as a session with fixed arguments. The tests cover listing groups and variables,
 * copying, deleting and restoring a group, saving group order, updating a variable, and the
 * validator's refusals. Helpers flatten results into strings of ID, name and order, so one
 * assertion checks a whole list.
 */
using System;
using System.IO;
using System.Linq;
using StudyTrax.Common.Core.DataTypes;
using StudyTrax.Common.Core.Enums;
using Xunit;

public class VariableServiceTests {
	private readonly SilverlightClientService _service = new SilverlightClientService();

	/// <summary>
	/// xUnit builds a new instance for each test, so every test starts from its own copy of the
	/// data.
	/// </summary>
	public VariableServiceTests() {
		string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
		File.Copy(AppDomain.CurrentDomain.BaseDirectory + "/../../../../Web/App_Data/Data.xml", folder + "/Data.xml");
		Program.StartSession(folder, 7, 1, new Identity { Value = new Guid("00000000-0000-0000-0000-000000000002") });
	}

	private SLCVariable[] Pick(params int[] ids) {
		return _service.GetVariables().Where(v => ids.Contains(v.ID)).ToArray();
	}

	private string Variables() {
		// Each entry runs ID, export name and display order together; for example, 4AGE2 is
		// variable 4, named AGE, at order 2.
		return string.Join(",", _service.GetVariables().Select(v => v.ID + v.DataExportName + v.DisplayOrder));
	}

	private string Groups() {
		return string.Join(",", _service.GetVariableGroups(1, 1, VariableGroupCategory.Subject).Select(g => g.ID + g.Name + g.DisplayOrder));
	}

	[Fact]
	public void ListsLatestGroupsAndTheirVariables() {
		Assert.Equal("3Demographics1,4History2", Groups());
		// Passing null for the second argument lists another set, here only the group named
		// Library.
		Assert.Equal("Library", _service.GetVariableGroups(1, null, VariableGroupCategory.Subject).Single().Name);
		Assert.Equal("3INIT1,4AGE2,5WT3,6BIRTH4", Variables());
	}

	[Fact]
	public void CopiesDeletesAndRestores() {
		_service.CreateVariableGroupCopy();
		_service.CopyVariables(Pick(4).ToList());
		// The copy of variable 4 gets ID 7 and an identity of its own.
		Assert.NotEqual(Pick(4)[0].VariableIdentity, Pick(7)[0].VariableIdentity);
		// Deleting 3 and 5 is partly refused: 3 goes, 5 stays, and the other orders are left as
		// they were.
		Assert.StartsWith("Some variables were not deleted", _service.DeleteVariables(Pick(3, 5).ToList()).Message);
		Assert.Equal("4AGE2,5WT3,6BIRTH4,7AGE5", Variables());
		_service.RestoreVariableGroupCopy();
		Assert.Equal("3INIT1,4AGE2,5WT3,6BIRTH4", Variables());
	}

	[Fact]
	public void SavesGroupOrder() {
		var groups = _service.GetVariableGroups(1, 1, VariableGroupCategory.Subject);
		// Moving the first group to order 5 puts it last, and the orders are renumbered from 1.
		groups[0].DisplayOrder = 5;
		Assert.Null(_service.SaveVariableGroups(groups));
		Assert.Equal("4History1,3Demographics2", Groups());
	}

	[Fact]
	public void UpdatesVariableAndResetsOrder() {
		SLCVariable age = Pick(4)[0];
		age.MinValue = "20";
		// Order 9 is past the end, so AGE moves last and WT and BIRTH shift up to close the gap.
		age.DisplayOrder = 9;
		Assert.Null(_service.UpdateVariable(age));
		Assert.Equal("3INIT1,5WT2,6BIRTH3,4AGE4", Variables());
		Assert.Equal("20", Pick(4)[0].MinValue);
	}

	/// <summary>
	/// Applies an edit and expects a refusal. It then checks that neither the returned variable nor
	/// the stored one took a new minimum.
	/// </summary>
	private string Refusal(int id, Action<SLCVariable> edit) {
		SLCVariable variable = Pick(id)[0];
		string minValue = variable.MinValue;
		edit(variable);
		SLCUpdateVariableException refused = _service.UpdateVariable(variable);
		Assert.Equal(minValue, refused.Variable.MinValue);
		Assert.Equal(minValue, Pick(id)[0].MinValue);
		return refused.Message;
	}

	[Fact]
	public void ValidatorRefusesBadVariables() {
		// Several failures come back as one message, joined with newlines.
		Assert.Equal("Variable Initials already has the data export name INIT.\n'x' is not a value of type integer.",
			Refusal(4, v => { v.DataExportName = "INIT"; v.MinValue = "x"; }));
		Assert.Equal("The data export name is required.", Refusal(4, v => v.DataExportName = " "));
		Assert.Equal("A text length must be a whole number above 0.", Refusal(4, v => v.VariableType = 1));
		Assert.Equal("The minimum is above the maximum.", Refusal(4, v => v.MinValue = "100"));
		Assert.Equal("'x' is not a value of type date.", Refusal(6, v => v.DefaultValue = "x"));
		Assert.Equal("A variable with data collected keeps its type.", Refusal(5, v => v.VariableType = 2));
	}
}
