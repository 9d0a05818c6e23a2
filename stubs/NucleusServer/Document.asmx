<%-- Stand-in of the application server's Document service (code in App_Code/Document.cs). --%>
<%@ WebService Language="C#" Class="NucleusServer.Document" %>
