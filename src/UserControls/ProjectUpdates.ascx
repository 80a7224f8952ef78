<%@ Control Language="C#" Inherits="UserControls_ProjectUpdates" %>
<div class="update"><%: CurProject.ProjectName %>: <%: new QuasaLia.WADAL.Projects.ProjectUpdate().GetModel(UpdateId).Content %></div>
