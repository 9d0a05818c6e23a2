<%-- Stand-in of the application server's WorkFlow service (code in App_Code/WorkFlow.cs). --%>
<%@ WebService Language="C#" Class="NucleusServer.WorkFlow" %>
