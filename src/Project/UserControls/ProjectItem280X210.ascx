<%@ Control Language="C#" Inherits="Project_UserControls_ProjectItem280X210" %>
<div class="project"><%: CurProject.ProjectName %></div>
