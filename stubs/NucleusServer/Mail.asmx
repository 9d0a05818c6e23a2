<%-- Stand-in of the application server's Mail service (code in App_Code/Mail.cs). --%>
<%@ WebService Language="C#" Class="NucleusServer.Mail" %>
