<%-- Stand-in of the application server's Utilities service (code in App_Code/Utilities.cs). --%>
<%@ WebService Language="C#" Class="NucleusServer.Utilities" %>
