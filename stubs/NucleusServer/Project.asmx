<%-- Stand-in of the application server's Project service (code in App_Code/Project.cs). --%>
<%@ WebService Language="C#" Class="NucleusServer.Project" %>
