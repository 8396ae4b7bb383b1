/*
 * A WCF service that lets a Silverlight client list, copy, delete, edit and save variable groups
 * and their variables. Most operations work on one VariableGroup held in the session DataCache,
 * which they fetch through GetCachedObject with VariableGroupsDataLoaders.GetVariableGroup, so
 * their edits change that cached object in place. CreateVariableGroupCopy stores a snapshot of
 * that group under a second cache key, and RestoreVariableGroupCopy reads it back, so a restore
 * depends on an earlier create in the same session. UpdateVariable calls ValidateVariable first
 * and changes the variable only when no error text was built. GetVariableGroups and
 * SaveVariableGroups go to VariableGroupManager directly instead of the cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.ServiceModel.Activation;
using System.Data;
using System.Text;

using StudyTrax.Business.Variables;
using StudyTrax.Common.Core.Applications;
using StudyTrax.Common.Core.DataTypes;
using StudyTrax.Common.Core.Entities;
using StudyTrax.Common.Core.Enums;
using StudyTrax.Common.Core.Validation;
using StudyTrax.Core.Variables;
using StudyTrax.Data.Xsd;
using StudyTrax.Web.UI.Core;
using StudyTrax.Web.UI.Core.CachedData;
using StudyTrax.Web.UI.DataLoaders;
[ServiceContract(Namespace = "")]
[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
[DataContract]
public class SilverlightClientService
{
    public const string VariableGroupsCacheKey = "SLCVariableGroupsCacheKey";

    /// <summary>
    /// Session cache key for the snapshot; CreateVariableGroupCopy writes it and
    /// RestoreVariableGroupCopy reads it.
    /// </summary>
    private const string VariableGroupCopyCacheKey = "VariableGroupCopy";

    #region Load Methods

    /// <summary>
    /// Get latest variable groups for this customer. Note that there may be older variable groups with the same category in
    /// this list so filtering by category does not give you a list of latest variable group only.
    /// </summary>
    /// <param name="customerId"></param>
    /// <param name="projectId"></param>
    /// <param name="category"></param>
    /// <returns></returns>
    [OperationContract(IsOneWay = false)]
    public List<SLCVariableGroup> GetVariableGroups(int customerId, int? projectId, VariableGroupCategory category)
    {
		VariableGroupLinkDataSet.VariableGroupDataTable result = VariableGroupManager.SelectLatestVariableGroupsByCategory(customerId, projectId, category);
        List<SLCVariableGroup> returnResult = new List<SLCVariableGroup>();

        // Each row becomes one SLCVariableGroup in table order, so an empty table gives an empty
        // list rather than null.
        foreach (VariableGroupLinkDataSet.VariableGroupRow r in result.Rows)
        {
            SLCVariableGroup slcVariableGroup = new SLCVariableGroup(r);
            returnResult.Add(slcVariableGroup);
        }
        return returnResult;
    }

    
    #endregion

    #region Save Methods

    /// <summary>
    /// Takes the variable and copies them from one variable group to another. For example you may have a library of
    /// unused library of variables for a given customer.
    /// </summary>
    /// <param name="variables"></param>
    [OperationContract(IsOneWay=false)]
    public void CopyVariables(List<SLCVariable> variables)
    {
        // The group comes from the session cache, so the copies are made on the cached object
        // itself.
        VariableGroup variableGroup = ContextManager.Current.SessionManager.DataCache.GetCachedObject<int, Identity, VariableGroup>(VariableGroupsDataLoaders.GetVariableGroup);
        foreach (SLCVariable slcVariable in variables)
        {
            // Copies are made one at a time by identity, in the order the client sent them.
            variableGroup.CopyVariableFromThisVariableGroup(slcVariable.VariableIdentity);
        }
    }

    /// <summary>
    /// Method to allow users to delete variables from variable groups in a project.
    /// </summary>
    /// <param name="variables"></param>
    /// <returns></returns>
    [OperationContract(IsOneWay=false)]
    public SLCException DeleteVariables(List<SLCVariable> variables)
    {
        VariableGroup variableGroup = ContextManager.Current.SessionManager.DataCache.GetCachedObject<int, Identity, VariableGroup>(VariableGroupsDataLoaders.GetVariableGroup);
        bool hadErrors = false;
        Variable variable;
        foreach (SLCVariable slcVariable in variables)
        {
            variable = variableGroup.GetVariable(slcVariable.VariableIdentity);
            // A variable that cannot be deleted is skipped and the loop goes on, so the deletable
            // ones in the same call are still removed.
            if(!variable.IsDeletable)
            {
                hadErrors = true;
                continue;
            }
            variableGroup.DeleteVariable(slcVariable.VariableIdentity);
        }
        if(hadErrors)
        {
            // One combined message covers every skipped variable; it does not name them.
            return new SLCException("Some variables were not deleted because " +
        			" they either have data collected or are referenced in the project (select the 'where used' icon next to " +
                    "the variable to see the details).");
        }
        // Null tells the client that every variable was deleted, which includes an empty input
        // list.
        return null;
    }

    [OperationContract]
    /// <summary>
    /// Note We need to make a copy of the variable group as the WCRs don't deep clone the cached objects so 
    /// if we save we end up saving the cached object.
    /// </summary>
    public void CreateVariableGroupCopy()
    {
        DataCache cache = ContextManager.Current.SessionManager.DataCache;
        VariableGroup variableGroup = cache.GetCachedObject<int, Identity, VariableGroup>(VariableGroupsDataLoaders.GetVariableGroup);
		VariableGroup copyVariableGroup = variableGroup.Copy();
        // An existing snapshot is removed before the add, so repeated calls keep only the most
        // recent copy.
        if(cache.Contains(VariableGroupCopyCacheKey))
        {
            cache.Remove(VariableGroupCopyCacheKey);
        }
		cache.AddCachedObject(VariableGroupCopyCacheKey, copyVariableGroup);
    }

    [OperationContract]
    public void RestoreVariableGroupCopy()
    {
        DataCache cache = ContextManager.Current.SessionManager.DataCache;
        VariableGroup variableGroup = cache.GetCachedObject<VariableGroup>(VariableGroupCopyCacheKey);
        // Puts the snapshot back as the live group, which discards edits made since
        // CreateVariableGroupCopy.
        cache.ReplaceCachedObject(VariableGroupsDataLoaders.GetVariableGroup, variableGroup);
    }

   /// <summary>
   /// Method to return a list of variables for this variable group.
   /// </summary>
   /// <returns></returns>
    [OperationContract]
    public List<SLCVariable> GetVariables()
    {
        VariableGroup variableGroup = ContextManager.Current.SessionManager.DataCache.GetCachedObject<int, Identity, VariableGroup>(VariableGroupsDataLoaders.GetVariableGroup);
        List<SLCVariable> result = new List<SLCVariable>();
        Variable variable;
        foreach(IVariableExt sourceVariable in variableGroup.Variables)
        {
            // The cast assumes each entry is a Variable; any other IVariableExt would throw
            // InvalidCastException.
            variable = (Variable)sourceVariable;
            result.Add(new SLCVariable(variable));
        }
        return result;
    }

    /// <summary>
    /// Method to save variable groups to the database.
    /// </summary>
    /// <param name="variableGroups"></param>
    /// <returns></returns>
    [OperationContract(IsOneWay=false)]
    public SLCException SaveVariableGroups(List<SLCVariableGroup> variableGroups)
    {
        try
        {
            VariableGroupLinkDataSet.VariableGroupDataTable variableGroupDataTable = new VariableGroupLinkDataSet.VariableGroupDataTable();
            int currentUserId = ContextManager.Current.SessionManager.AuthorizationContext.UserId;
            foreach (SLCVariableGroup variableGroup in variableGroups)
            {
                // Each client group gets a new row in a table that is built only in memory.
                VariableGroupLinkDataSet.VariableGroupRow r = variableGroupDataTable.NewVariableGroupRow();
                variableGroupDataTable.AddVariableGroupRow(r);
                // AcceptChanges moves the new row from Added to Unchanged, so the values set next
                // leave it Modified rather than Added when the table is passed on.
                r.AcceptChanges();
                r.LastUpdateUserId = currentUserId;
                variableGroup.CopyTo(r);
            }

            // The rows are ordered by VariableGroupDataRowComparer, then numbered from 1 in that
            // order into both display order columns; for example, three groups get 1, 2 and 3.
            IEnumerable<VariableGroupLinkDataSet.VariableGroupRow> sortedList = variableGroupDataTable.OrderBy(vg => vg, new VariableGroupDataRowComparer());
            int count = 1;
            foreach (VariableGroupLinkDataSet.VariableGroupRow r in sortedList)
            {
                r.DisplayOrderNew = count;
                r.DisplayOrder = count;
                count++;
            }
            VariableGroupManager.UpdateLimitedData(variableGroupDataTable);
        }
        catch (Exception ex)
        {
            // Any failure comes back to the client as an SLCException carrying only the message;
            // nothing is rethrown.
            return new SLCException(ex.Message);
        }
        return null;
    }

    [OperationContract(IsOneWay = false)]
    public SLCUpdateVariableException UpdateVariable(SLCVariable slcVariable)
    {
        VariableGroup variableGroup = ContextManager.Current.SessionManager.DataCache.GetCachedObject<int, Identity, VariableGroup>(VariableGroupsDataLoaders.GetVariableGroup);
        // Validation runs against the cached group before any change, so a rejected update leaves
        // the variable as it was.
        SLCUpdateVariableException svException = ValidateVariable(variableGroup, slcVariable);
        if (svException != null)
        {
            return svException;
        }
        Variable variable = variableGroup.GetVariable(slcVariable.ID);
        // The client's values are copied onto the cached variable, and then display order is reset
        // for all variables in the group.
        slcVariable.CopyTo(variable);
        variableGroup.ResetAllVariablesDisplayOrder();
        return null;
    }

    private static SLCUpdateVariableException ValidateVariable(VariableGroup variableGroup, SLCVariable slcVariable)
    {
        // The original variable is both compared against and sent back in the error, so the client
        // can show the values that are still stored.
        Variable originalVariable = variableGroup.GetVariable(slcVariable.VariableIdentity);
        IList<ValidationMessage> validationMessages = GetValidationMessages(originalVariable, slcVariable);
        
        StringBuilder sb = new StringBuilder();
        // A non-null result means the export name clashes with another variable in the group; its
        // message is built using the localized entity name.
        CodeMatchResult cmr = VariableValidator.ValidateIsCodeUnique(variableGroup, slcVariable.VariableIdentity, slcVariable.DataExportName);
        if (cmr != null)
		{
			string variableName = ApplicationContext.ResourceProvider.GetText(ResourceType.Entity, "Variable");
            sb.Append(cmr.CreateErrorMessage(variableName));
        }
        foreach(ValidationMessage vm in validationMessages)
        {
            // A line break goes in only between messages, so the text never starts with a blank
            // line; a clash plus two validator messages gives three lines.
            if(sb.Length > 0)
            {
                sb.AppendLine();
            }
            // Each validator message is turned into localized text from its resource key and
            // parameters.
            string errorMessage = ApplicationContext.ResourceProvider.GetErrorMessage(ResourceType.Error, vm.ResourceKey, vm.Parameters);
            sb.Append(errorMessage);
        }
        // An empty builder means no check failed, and null is returned.
        if(sb.Length > 0)
        {
            return new SLCUpdateVariableException(new SLCVariable(originalVariable), sb.ToString());
        }
        return null;
    }

    private static IList<ValidationMessage> GetValidationMessages(Variable originalVariable, SLCVariable slcVariable)
    {
        VariableType variableType = VariableType.GetByInt(slcVariable.VariableType);
        // A missing length is passed as an empty string and a value such as 50 is passed as "50",
        // because the validator takes the length as text.
        string variableLength = slcVariable.Length == null ? "" : slcVariable.Length.Value.ToString();
        return VariableValidator.GetValidationMessages(originalVariable, slcVariable.DataExportName, variableType,variableLength, slcVariable.DefaultValue, slcVariable.MinValue, slcVariable.MaxValue);
    }
    #endregion
}
