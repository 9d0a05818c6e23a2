<%-- Stand-in of the application server's FileManager service (code in App_Code/FileManager.cs). --%>
<%@ WebService Language="C#" Class="NucleusServer.FileManager" %>
