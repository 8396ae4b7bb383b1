<%@ Control Inherits="Projects_Controls_ImportDataActionPlan" %>
<p>Subjects to add: <%# FormatValue(Entity.SubjectsToAdd) %></p>
<p>Subjects already there: <%# FormatValue(Entity.ExistingSubjects) %></p>
<p>Rows rejected: <%# FormatValue(Entity.RejectedRows) %></p>
<p>Values to import: <%# FormatValue(Entity.ValuesToImport) %></p>
